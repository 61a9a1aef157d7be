// Stand-in: the old non-generic MathNet.Numerics.LinearAlgebra.Matrix that solve/NORTETRA.cs
// uses (not served by any registry), with only the members it calls. The arithmetic is handed
// on to the NuGet package MathNet.Numerics 5.0.0 (extern alias MathNetPaquete, since the
// package has a namespace of the same name). Multiply(double), Transpose, Add and Subtract
// change this matrix; Multiply(Matrix), Inverse and Clone return new ones.
extern alias MathNetPaquete;

using Paquete = MathNetPaquete::MathNet.Numerics.LinearAlgebra;

namespace MathNet.Numerics.LinearAlgebra
{
    class Matrix
    {
        private Paquete.Matrix<double> m;

        public Matrix(int rows, int columns)
        {
            m = Paquete.Matrix<double>.Build.Dense(rows, columns);
        }

        private Matrix(Paquete.Matrix<double> valores)
        {
            m = valores;
        }

        public double this[int i, int j]
        {
            get { return m[i, j]; }
            set { m[i, j] = value; }
        }

        public int RowCount
        {
            get { return m.RowCount; }
        }

        public int ColumnCount
        {
            get { return m.ColumnCount; }
        }

        public Matrix Clone()
        {
            return new Matrix(m.Clone());
        }

        public void Multiply(double s)
        {
            m.Multiply(s, m);
        }

        public Matrix Multiply(Matrix b)
        {
            return new Matrix(m.Multiply(b.m));
        }

        public void Transpose()
        {
            m = m.Transpose();
        }

        public Matrix Inverse()
        {
            return new Matrix(m.Inverse());
        }

        public void Add(Matrix b)
        {
            m.Add(b.m, m);
        }

        public void Subtract(Matrix b)
        {
            m.Subtract(b.m, m);
        }

        public double NormF()
        {
            return m.FrobeniusNorm();
        }
    }
}
