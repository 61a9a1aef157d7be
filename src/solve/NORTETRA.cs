/*
 * Adjusts unknown parameters by iterated least squares. The measurements' model functions are
 * evaluated and numerically differentiated through Fnct. SolveSystem repeats Solve's linearised
 * corrections until they converge. SolveSystemRobust reruns SolveSystem and, after each run, pulls
 * the most outlying observation back toward the model, using Solve's cofactor matrices for the
 * test. FormatValue rounds a value to a precision that depends on its standard deviation.
 */
using System;
using System.Collections.Generic;
using MathNet.Numerics.LinearAlgebra;

namespace solve
{
    class NORTETRA
    {
        /// <summary>
        /// Returns the total of SolveSystem's iteration counts once no standardized residual
        /// exceeds k. It returns 0 if more than 10·n passes run. Changed observations stay changed
        /// in measure, and outliervec marks every index that was ever picked.
        /// </summary>
        public static int SolveSystemRobust(double k, double dxeps, int maxiterations, double dstep, Dictionary<string, double> unknowndict, List<Measurement> measure, double s0_squared_priori, Matrix Cll, List<Fnct> functions,
                                            out Matrix xunknowns, out Matrix v, out Matrix Qxx, out double s0_squared, out Matrix Qvv, out Matrix Qll, out Matrix P, out int red, out Matrix redvec, out bool[] outliervec )
        {
            int iterations = 0;
            int solveriterations = 0;
            int s = 0;
            
            Matrix out_fact = new Matrix(measure.Count,1);
            Matrix sigma = new Matrix(measure.Count, 1);

            outliervec = new bool[measure.Count];
            for (int i = 0; i < outliervec.Length; i++ )
            {
                outliervec[i] = false;
            }
            
            do
            {
                //calc sigma
                s = -1;
                iterations++;
                solveriterations += NORTETRA.SolveSystem(dxeps, maxiterations, dstep, unknowndict, measure, s0_squared_priori, Cll, functions, out xunknowns, out v, out Qxx, out s0_squared, out Qvv, out Qll, out P, out red, out redvec);


                for (int i = 0; i < out_fact.RowCount; i++)
                {
                    // sigma_i is sqrt(s0²_priori · Qvv_ii) and out_fact is |v_i| / sigma_i. Of the
                    // residuals above k, only the largest one's index is kept in this pass.
                    sigma[i, 0] = Math.Sqrt(s0_squared_priori * Qvv[i, i]);
                    out_fact[i, 0] = Math.Abs(v[i, 0] / sigma[i, 0]);
                    if (out_fact[i, 0] > k)
                    {
                        if (s < 0)
                        {
                            s = i;
                        }
                        else
                        {
                            if (out_fact[i, 0] > out_fact[s, 0])
                            {
                                s = i;
                            }
                        }

                    }
                }


                if (s < 0)
                {
                    return solveriterations; // no out_fact is > k
                }


                outliervec[s] = true;

                double L;
                double lfakt = redvec[s,0];

                //robust reweighting
                double vnew;
                // Moves the observation so that its residual shrinks to k·sigma, on the assumption
                // that the residual changes by −r·ΔL. Example: v = 3, sigma = 1 and k = 2 give
                // vnew = 1. With redundancy r = 0.5, L rises by 2 and the residual drops by 1, to
                // 2.
                vnew = v[s, 0] - Math.Sign(v[s, 0]) * k * sigma[s, 0]; //new outlierfree residual
                L = measure[s].GetL() + vnew / lfakt; // new outlierfree measurement

                measure[s].SetL(L);
            } while (iterations <= measure.Count * 10);

            return 0;
        }

        /// <summary>
        /// Returns 0 and null matrices when there is no unknown, when there are fewer measurements
        /// than unknowns, or when Cll is not n×n. Otherwise it returns the number of passes plus
        /// one.
        /// </summary>
        public static int SolveSystem(double dxeps, int maxiterations, double dstep, Dictionary<string, double> unknowndict, List<Measurement> measure, double s0_squared_priori, Matrix Cll, List<Fnct> functions,
                                     out Matrix xunknowns, out Matrix v, out Matrix Qxx, out double s0_squared, out Matrix Qvv, out Matrix Qll, out Matrix P, out int red, out Matrix redvec )
        {
                int n = measure.Count;
                int u = unknowndict.Count;
        
                xunknowns = v = Qxx = Qvv = P = Qll = null; s0_squared = 0;

                red = n - u;
                
                redvec = null;
                //error checking
                if (u < 1 || red < 0)
                {
                    return 0;
                }
                if (Cll.RowCount != n || Cll.ColumnCount != n)
                {
                    return 0;
                }

                Matrix x = new Matrix(u, 1);
        
                Qll = Cll.Clone();
                Qll.Multiply(1/s0_squared_priori);

                int i = 0;
                        foreach (KeyValuePair<string, double> kvp in unknowndict)
                        {
                            x[i++, 0] = kvp.Value;
                        }

                P = Qll.Inverse();
                int iter = 1;
                Matrix dx;
                do
                {
                        i = 0;
                        // Each pass first puts the current unknowns into every Fnct in functions.
                        // This loop and the one in Solve enumerate the same unchanged dictionary,
                        // so index k refers to the same unknown in x and in A.
                        foreach (KeyValuePair<string, double> kvp in unknowndict)
                        {
                            foreach (Fnct f in functions)
                            {
                                f.SetVariable(kvp.Key, x[i, 0]);
                            }
                            i++;
                        }
                        Solve(dstep, measure, Qll, P, unknowndict, out dx, out v, out Qxx, out s0_squared, out Qvv);
                        x.Add(dx);

                } while (iter++ <= maxiterations && dx.NormF() > dxeps);

                xunknowns = x;

                redvec = new Matrix(n, 1);
                for (i = 0; i < n; i++)
                {
                    redvec[i, 0] = Qvv[i, i] / Qll[i, i];
                }

                return (iter);
        }

        private static void Solve(double dstep, List<Measurement> m, Matrix Qll, Matrix P, Dictionary<string, double> unknowndict, out Matrix dx, out Matrix v, out Matrix Qxx, out double s0_squared, out Matrix Qvv)
        {
            int u = unknowndict.Count;
            int n = m.Count;

            Matrix A = new Matrix(n,u);
            Matrix omc = new Matrix(n,1);
            int i,j,k;
            for ( i=0; i<n; i++)
            {

                // Each measurement's own Fnct gets t from that measurement. omc is the observed
                // value minus the computed value, and row i of A holds the numeric partial
                // derivatives with respect to each unknown.
                m[i].GetF().SetVariable("t", m[i].GetT());
                omc[i,0] = m[i].GetL() - m[i].GetF().Eval();


                k=0;
                foreach (KeyValuePair<string, double> kvp in unknowndict)
                {
                    A[i,k] = m[i].GetF().Evaldfdt(kvp.Key, dstep);
                    k++;
                }

                
            }
           
            
                Matrix T = A.Clone();
                T.Transpose();
                // Qxx = (AᵀPA)⁻¹, dx = Qxx·Aᵀ·P·omc and v = A·dx − omc. Working on a clone keeps A
                // untransposed for the later products.
                Qxx = T.Multiply(P).Multiply(A).Inverse();
                dx = Qxx.Multiply(T).Multiply(P).Multiply(omc);
                v = A.Multiply(dx);
                v.Subtract(omc);

                Matrix vT = v.Clone();
                vT.Transpose();
                s0_squared = vT.Multiply(P).Multiply(v)[0,0];
                // When n equals u, this is a division by zero in double arithmetic, which gives
                // infinity or NaN.
                s0_squared = s0_squared / (n - u);

                Qvv = Qll.Clone();
                Qvv.Subtract(A.Multiply(Qxx).Multiply(T));
            
        }

        /// <summary>
        /// Rounds l to a number of optional decimals chosen from |sigma|. There are none from 10 up
        /// and one from 1 up, and a vanishing sigma uses ToString. Otherwise there are 1 +
        /// (−floor(log10 sigma)) decimals. Example: sigma = 0.03 gives ssf = 2 and the format
        /// 0.###.
        /// </summary>
        public static string FormatValue(double l, double sigma)
        {
            sigma = Math.Abs(sigma);

            if (sigma >= 10.0)
                return (String.Format("{0:0}", l));
            else if (sigma >= 1.0)
                return (String.Format("{0:0.#}", l));
            else if (sigma < 5E-323 )
            {
                return (String.Format(l.ToString()));
            }
            else
            {
                string sf = "{0:0.#";
                double exp = Math.Log10(sigma);
                int ssf = -(int)(Math.Floor(exp));

                for (int k = 0; k < ssf; k++)
                    sf += "#";
                sf += "}";
                return (String.Format(sf, l));
            }
        }
    }
}
