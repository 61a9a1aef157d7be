/*
 * Builds one observation equation per point, each with unit variance, runs NORTETRA.SolveSystem
 * from a = b = 0, and prints the fitted a and b, the four residuals and s0.
 */
using System;
using System.Collections.Generic;
using MathNet.Numerics.LinearAlgebra;
using solve;

// The README's example: a line l = a + b*t through four points.
class Example
{
    static void Main()
    {
        double[] t = { 0, 1, 2, 3 }, l = { 1.1, 2.9, 5.2, 6.8 };
        List<Fnct> f = new List<Fnct>();
        List<Measurement> m = new List<Measurement>();
        // Only the diagonal is set: unit variances and no correlations between the four
        // measurements.
        Matrix Cll = new Matrix(4, 4);
        for (int i = 0; i < 4; i++)
        {
            f.Add(new Fnct("a + b*t"));
            // f[i] is the Fnct added just above, so each measurement carries its own instance of
            // the equation.
            m.Add(new Measurement(l[i], t[i], f[i], true));
            Cll[i, i] = 1;
        }
        Dictionary<string, double> x0 = new Dictionary<string, double>();
        x0.Add("a", 0);
        x0.Add("b", 0);
        Matrix x, v, Qxx, Qvv, Qll, P, redvec;
        double s0;
        int red;
        NORTETRA.SolveSystem(1e-10, 20, 1e-3, x0, m, 1, Cll, f,
            out x, out v, out Qxx, out s0, out Qvv, out Qll, out P, out red, out redvec);
        Console.WriteLine("a = {0:0.####}, b = {1:0.####}", x[0, 0], x[1, 0]);
        for (int i = 0; i < 4; i++)
            Console.WriteLine("v{0} = {1:0.####}", i, v[i, 0]);
        Console.WriteLine("s0^2 = {0:0.####}", s0);
    }
}
