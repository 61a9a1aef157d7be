/*
 * Wraps one formula string in a parser and evaluates it with named variables, and also gives a
 * numeric derivative with respect to any of those variables. The constructor sets up the parser
 * before the expression: constants, the riwi function and separators taken from the current
 * culture. SetVariable must bind a name before Eval or Evaldfdt can use it. Later calls only
 * change the stored value, so the parser sees the new value without the variable being defined
 * again.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using muWrapper;


namespace solve
{
    class Fnct
    {
        private string m_f;        
        private Parser m_pf;       
        private Dictionary<string, ParserVariable> m_vardict;
        
        public Fnct(String f)
        {
            m_f = f.Trim();
            m_pf = new Parser();
            DefineConst(m_pf);
            m_pf.SetExpr(m_f);
            m_vardict = new Dictionary<string, ParserVariable>();
        }
        
        /// <summary>
        /// Returns the direction from (r1,h1) to (r2,h2) in radians, in the range [0, 2π). It takes
        /// atan of dr/dh and then shifts the result into the right quadrant. Example: dr = −1 and
        /// dh = 1 give atan = −π/4, plus 2π, which is 7π/4. dr = 1 and dh = −1 give −π/4 plus π,
        /// which is 3π/4.
        /// </summary>
        public static double riwi(double r1, double h1, double r2, double h2)
        {
            double drp = r2 - r1;
            double dhp = h2 - h1;
            double dh = 0.0;
            double astart;
            double twopi = 2 * Math.PI;

            // When dh is almost zero, dividing by it would blow up, so the direction is fixed
            // instead: 3π/2 for negative dr, and π/2 otherwise, including dr = 0.
            if ((Math.Abs(dhp)) < 1.401298464324817E-45)
            {
                if (drp < 0.0)
                {
                    astart = 3 * Math.PI / 2;
                    return (astart);
                }
                astart = Math.PI / 2;
                return (astart);
            }
            else
            {
                dh = Math.Atan(drp / dhp);
            }


            if (dhp < 0.0)
            {
                astart = dh + Math.PI;
            }
            else if (drp < 0.0)
            {
                astart = dh + twopi;
            }
            else
            {
                astart = dh;
            }


            return (astart);
        }

        public static char GetArgSep()
        {
            // A culture whose decimal separator is '.' gets ',' between function arguments; any
            // other decimal separator gets ';', so argument lists never clash with decimals.
            return NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.ToCharArray()[0] == '.' ? ',' : ';';
        }

        private void DefineConst(Parser p)
        {
            p.DefineConst("pi", Math.PI);
            p.DefineConst("rho", 63.66197723675813);
            p.DefineFun("riwi", riwi);
            p.SetDecSep(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator[0]);
            // When the group separator equals the argument separator, '\0' is passed instead, so
            // the parser cannot mistake one for the other.
            p.SetThousandsSep(NumberFormatInfo.CurrentInfo.NumberGroupSeparator[0] == GetArgSep() ? '\0' : NumberFormatInfo.CurrentInfo.NumberGroupSeparator[0]);
            p.SetArgSep(GetArgSep());
        }


        public void ClearAllVariables()
        {
            m_pf.ClearVar();
            m_vardict.Clear();
        }

        public void SetVariable(String name, double value)
        {
            name = name.Trim();
            if (m_vardict.ContainsKey(name))
            {
                m_vardict[name].Value = value;
            }
            else
            {
                ParserVariable pv = new ParserVariable(value);
                m_pf.DefineVar(name, pv);
                
                m_vardict.Add(name, pv);
            }
        }

        public double Eval()
        {
            return m_pf.Eval();
        }

        /// <summary>
        /// Five-point central difference. A zero dstep becomes 1e-7 * T, or 1e-10 at T = 0. The
        /// variable gets its value T back.
        /// </summary>
        private double dfdt(Parser parser, ParserVariable t, double dstep)
        {
            double T = t.Value;
            double[] f = new double[4];

            if (dstep == 0)
            {
                dstep = T == 0 ? 1e-10 : 1e-7 * T;
            }

            t.Value = T + (2 * dstep);
            f[0] = parser.Eval();
            t.Value = T + (1 * dstep);
            f[1] = parser.Eval();
            t.Value = T - (1 * dstep);
            f[2] = parser.Eval();
            t.Value = T - (2 * dstep);
            f[3] = parser.Eval();
            t.Value = T;

            // Weights −1, 8, −8, 1, divided by 12·dstep. Example with f = t², T = 1 and dstep =
            // 0.1: (−1.44 + 9.68 − 6.48 + 0.64) / 1.2 = 2.
            return (-f[0] + 8 * f[1] - 8 * f[2] + f[3]) / (12 * dstep);

        }

        public double Evaldfdt(string var, double dstep)
        {
            // The dictionary indexer throws KeyNotFoundException if var was never set. Unlike
            // SetVariable, this method does not trim the name.
            return (dfdt(m_pf, m_vardict[var], dstep));
        }

        public string GetString()
        {
            return (m_f);
        }
    }
}
