/*
 * Tests the least-squares solver in NORTETRA, its value formatting, the F-distribution helpers in
 * Stats, and formula evaluation in Fnct. Each fit builds one Measurement per point, each holding
 * an observed value l, an argument t and a Fnct. Ajustar then calls SolveSystem with fixed
 * settings and a unit diagonal matrix, and it discards Qvv, Qll and P. The unknowns are read from
 * x in the order they were added to the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using MathNet.Numerics.LinearAlgebra;
using muWrapper;
using solve;
using Xunit;

namespace solve.Tests
{
    // Expected values are computed independently (closed form or mpmath). One class:
    // muParser's separators are process-wide.
    public class SolveTests
    {
        public SolveTests()
        {
            // xUnit builds a new instance for each test, so every test runs with the en-US culture
            // and its decimal point.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
        }

        private static List<Measurement> Medidas(string formula, double[] t, double[] l, List<Fnct> funciones)
        {
            List<Measurement> m = new List<Measurement>();
            for (int i = 0; i < t.Length; i++)
            {
                // A new Fnct for each measurement, each added to funciones so the solver receives
                // the same objects.
                Fnct f = new Fnct(formula);
                funciones.Add(f);
                m.Add(new Measurement(l[i], t[i], f, true));
            }
            return m;
        }

        private static Matrix Diagonal(int n, double d)
        {
            Matrix c = new Matrix(n, n);
            for (int i = 0; i < n; i++)
                c[i, i] = d;
            return c;
        }

        private static Dictionary<string, double> Incognitas(string a, double va, string b, double vb)
        {
            Dictionary<string, double> x = new Dictionary<string, double>();
            x.Add(a, va);
            x.Add(b, vb);
            return x;
        }

        private static int Ajustar(double dstep, Dictionary<string, double> x0, List<Measurement> m, List<Fnct> f,
            out Matrix x, out Matrix v, out Matrix Qxx, out double s0, out int red, out Matrix redvec)
        {
            Matrix Qvv, Qll, P;
            // The matrix is always a unit diagonal of size m.Count, so every test fitted through
            // Ajustar weights its points equally.
            return NORTETRA.SolveSystem(1e-10, 20, dstep, x0, m, 1, Diagonal(m.Count, 1), f,
                out x, out v, out Qxx, out s0, out Qvv, out Qll, out P, out red, out redvec);
        }

        [Fact]
        public void SolveSystem_FitsALine()
        {
            List<Fnct> f = new List<Fnct>();
            // Worked by hand: the mean of t is 1.5 and the mean of l is 4.0. Sxy = 9.7 and Sxx = 5
            // give b = 1.94 and a = 4 - 1.94 * 1.5 = 1.09.
            List<Measurement> m = Medidas("a + b*t", new double[] { 0, 1, 2, 3 }, new double[] { 1.1, 2.9, 5.2, 6.8 }, f);
            Matrix x, v, Qxx, redvec;
            double s0;
            int red;
            int ret = Ajustar(1e-3, Incognitas("a", 0, "b", 0), m, f, out x, out v, out Qxx, out s0, out red, out redvec);

            Assert.True(ret > 0);
            // a is x[0,0] and b is x[1,0], in the order in which Incognitas added them.
            Assert.Equal(1.09, x[0, 0], 1e-9);
            Assert.Equal(1.94, x[1, 0], 1e-9);
            // Residuals are fitted minus observed: at t = 0, 1.09 - 1.1 = -0.01. Redundancy is 1
            // minus the diagonal of A Qxx Aᵀ, so at t = 0 it is 1 - 0.7 = 0.3. The four values sum
            // to red = 2.
            double[] ve = { -0.01, 0.13, -0.23, 0.11 };
            double[] re = { 0.3, 0.7, 0.7, 0.3 };
            for (int i = 0; i < 4; i++)
            {
                Assert.Equal(ve[i], v[i, 0], 1e-9);
                Assert.Equal(re[i], redvec[i, 0], 1e-9);
            }
            // s0 is the sum of squared residuals over the redundancy: 0.082 / 2 = 0.041. No square
            // root is taken.
            Assert.Equal(0.041, s0, 1e-9);
            // Qxx is the inverse of AᵀA = [[4,6],[6,14]]: [[14,-6],[-6,4]] / 20.
            Assert.Equal(0.7, Qxx[0, 0], 1e-9);
            Assert.Equal(-0.3, Qxx[0, 1], 1e-9);
            Assert.Equal(0.2, Qxx[1, 1], 1e-9);
            Assert.Equal(2, red);
        }

        [Fact]
        public void SolveSystem_OneSharedFnctFitsAsOnePerMeasurement()
        {
            // NORTETRA sets t before each Eval, so measurements may share one Fnct.
            double[] t = { 0, 1, 2, 3, 4 }, l = { 2.0, 2.7, 7.5, 20.2, 54.3 };
            List<Fnct> f = new List<Fnct>();
            List<Measurement> m = Medidas("a*exp(b*t)", t, l, f);
            Fnct g = new Fnct("a*exp(b*t)");
            List<Measurement> mg = new List<Measurement>();
            for (int i = 0; i < t.Length; i++)
                mg.Add(new Measurement(l[i], t[i], g, true));
            Matrix x, xg, v, Qxx, redvec;
            double s0, s0g;
            int red;
            Ajustar(1e-3, Incognitas("a", 1, "b", 1), m, f, out x, out v, out Qxx, out s0, out red, out redvec);
            // The same data is fitted with a single Fnct shared by all measurements. Its estimates
            // and s0 must match the per-measurement fit.
            Ajustar(1e-3, Incognitas("a", 1, "b", 1), mg, new List<Fnct>(new Fnct[] { g }), out xg, out v, out Qxx, out s0g, out red, out redvec);

            Assert.Equal(1.058589, x[0, 0], 1e-6);
            Assert.Equal(x[0, 0], xg[0, 0], 1e-9);
            Assert.Equal(x[1, 0], xg[1, 0], 1e-9);
            Assert.Equal(s0, s0g, 1e-9);
        }

        [Fact]
        public void SolveSystem_ResectionFromDirections()
        {
            // Non-linear: station (x, y) from directions in gon to four known points, with
            // riwi, rho and numeric literals as arguments. True station (3, 4).
            double[,] pt = { { 10, 0 }, { 0, 10 }, { -5, -5 }, { 10, 10 } };
            List<Fnct> f = new List<Fnct>();
            List<Measurement> m = new List<Measurement>();
            Matrix x, v, Qxx, redvec;
            double s0;
            int red;
            for (int i = 0; i < 4; i++)
            {
                Fnct fi = new Fnct("riwi(x,y," + pt[i, 0] + "," + pt[i, 1] + ")*rho");
                // The true direction from the station (3, 4) is atan2(dx, dy), measured from the y
                // axis and wrapped into [0, 2π). It is then scaled to gon with 200/π.
                double dir = Math.Atan2(pt[i, 0] - 3, pt[i, 1] - 4);
                if (dir < 0)
                    dir += 2 * Math.PI;
                f.Add(fi);
                m.Add(new Measurement(dir * 200 / Math.PI, 0, fi, true));
            }
            // Starts away from the truth at (2.5, 4.6). The test requires a return value above 2.
            // The data has no noise, so s0 must come out as 0.
            Assert.True(Ajustar(1e-6, Incognitas("x", 2.5, "y", 4.6), m, f, out x, out v, out Qxx, out s0, out red, out redvec) > 2);
            Assert.Equal(0, s0, 1e-12);
            Assert.Equal(3, x[0, 0], 1e-7);
            Assert.Equal(4, x[1, 0], 1e-7);
        }

        [Fact]
        public void SolveSystemRobust_FlagsThePlantedOutlier()
        {
            List<Fnct> f = new List<Fnct>();
            // The value at t = 3 (12.0) breaks an otherwise near-linear series and is the planted
            // outlier.
            List<Measurement> m = Medidas("a + b*t", new double[] { 0, 1, 2, 3, 4, 5 }, new double[] { 1.0, 3.1, 4.9, 12.0, 9.1, 10.9 }, f);
            Matrix x, v, Qxx, Qvv, Qll, P, redvec;
            double s0;
            int red;
            bool[] outlier;
            int ret = NORTETRA.SolveSystemRobust(3, 1e-10, 20, 1e-6, Incognitas("a", 0, "b", 0), m, 0.01, Diagonal(6, 0.01), f,
                out x, out v, out Qxx, out s0, out Qvv, out Qll, out P, out red, out redvec, out outlier);

            Assert.True(ret > 0);
            // Only index 3 is flagged. The test expects that measurement's l to be replaced after
            // the fit (7.3245…), while unflagged measurements keep their observed values.
            Assert.Equal(new bool[] { false, false, false, true, false, false }, outlier);
            Assert.Equal(7.32451039120571, m[3].GetL(), 1e-6);
            Assert.Equal(1.0, m[0].GetL());
            Assert.Equal(1.05947718011, x[0, 0], 1e-6);
            Assert.Equal(1.99784315403, x[1, 0], 1e-6);
            Assert.Equal(0.0319186046511628, s0, 1e-6);
        }

        [Fact]
        public void FormatValue_KeepsOneDigitBeyondSigma()
        {
            // Digits are kept one place below sigma's leading digit. Sigma 12 leads in the tens,
            // so the value is rounded to units. Sigma 1.5 gives tenths, and 0.03 gives
            // thousandths. A negative sigma is used by its size, and sigma 0 returns the value
            // unrounded.
            Assert.Equal("1235", NORTETRA.FormatValue(1234.5678, 12));
            Assert.Equal("1234.6", NORTETRA.FormatValue(1234.5678, 1.5));
            Assert.Equal("1.235", NORTETRA.FormatValue(1.23456, 0.03));
            Assert.Equal("1.2346", NORTETRA.FormatValue(1.23456, -0.004));
            Assert.Equal("1.23456", NORTETRA.FormatValue(1.23456, 0));
        }

        [Fact]
        public void Stats_FtailAndFinv()
        {
            // For 2 numerator degrees of freedom the upper tail has a closed form: (1 + 2·3/10)^-5
            // = 1.6^-5 = 0.095367431640625.
            Assert.Equal(0.095367431640625, Stats.ftail(3, 2, 10), 1e-10);
            Assert.Equal(0.694036387568814, Stats.ftail(0.5, 3, 7), 1e-10);
            // finv takes an upper-tail probability: finv(0.05, 2, 10) is the 95 % point of F(2,
            // 10). Tolerances are relative, 1e-5 of the expected value.
            Assert.Equal(4.1028210151, Stats.finv(0.05, 2, 10), 4.1028210151 * 1e-5);
            Assert.Equal(0.1143557567, Stats.finv(0.95, 3, 12), 0.1143557567 * 1e-5);
            // A probability outside [0, 1] returns -1.
            Assert.Equal(-1, Stats.finv(1.5, 1, 1));
        }

        [Fact]
        public void Fnct_EvaluatesRiwiAndTheDerivative()
        {
            // Spaces around the formula are accepted. riwi(0,0,1,1) is the direction to (1, 1),
            // π/4.
            Fnct f = new Fnct(" a*t^2 + riwi(0,0,1,1) ");
            f.SetVariable("a", 2);
            f.SetVariable("t", 3);
            Assert.Equal(18 + Math.PI / 4, f.Eval(), 1e-12);
            // Changing t after one Eval is picked up by the next Eval: 2·4² = 32.
            f.SetVariable("t", 4);
            Assert.Equal(32 + Math.PI / 4, f.Eval(), 1e-12);
            // The numeric derivative of 2t² at t = 4 is 4·2·4 = 16, computed with a step of 1e-3.
            Assert.Equal(16, f.Evaldfdt("t", 1e-3), 1e-8);
            // Directions are measured clockwise from the y axis and kept in [0, 2π): toward (-1,
            // 1) gives 7π/4, and straight down gives π.
            Assert.Equal(7 * Math.PI / 4, Fnct.riwi(0, 0, -1, 1), 1e-12);
            Assert.Equal(Math.PI, Fnct.riwi(0, 0, 0, -1), 1e-12);
        }

        [Fact]
        public void HarmlessMistakes_AreReported()
        {
            List<Fnct> f = new List<Fnct>();
            List<Measurement> m = Medidas("a + b*t", new double[] { 0 }, new double[] { 1 }, f);
            Matrix x, v, Qxx, redvec;
            double s0;
            int red;
            // One measurement cannot fix two unknowns. SolveSystem returns 0 and leaves x null
            // instead of throwing.
            Assert.Equal(0, Ajustar(1e-3, Incognitas("a", 0, "b", 0), m, f, out x, out v, out Qxx, out s0, out red, out redvec));
            Assert.Null(x);

            Fnct g = new Fnct("a*t^2 +");
            g.SetVariable("a", 2);
            g.SetVariable("t", 3);
            // A formula that ends in an operator throws ParserException only when it is evaluated.
            // The exception carries the position and the expression text as muParser reports them.
            ParserException e = Assert.Throws<ParserException>(delegate { g.Eval(); });
            Assert.Equal(8, e.Position);
            Assert.Equal("a*t^2 +", e.Expression);
        }
    }
}
