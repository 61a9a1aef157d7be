/*
 * Computes F-distribution quantiles. finv finds the F value whose upper-tail probability equals
 * alpha: it first brackets that value and then bisects on ftail. ftail evaluates a power series,
 * either directly or through the reciprocal with the degrees of freedom swapped. The series gets
 * its log-gamma values from gammln.
 */
using System;

namespace solve
{
    class Stats
    {
        public const double SMALL = 1e-11;
        public const double EXPMIN = -30;
        public const double ITERMAX = 500;
        public const double EPSILON = 1e-5;

        public static double finv(double alpha, double dfn, double dfd)
        {
            double high, low, check;
            double tail = 1.0;

            // Returns −1 for an alpha outside [0, 1] or for negative degrees of freedom.
            if (alpha < 0.0 || alpha > 1.0 || dfd < 0.0 || dfn < 0.0)
            {
                return (-1.0);
            }
                
            // find initial interval containing desired height and save as low and high
            if (alpha <= 0.5) 
            {
                // The tail falls as F grows, so for a small alpha, high doubles through 1, 2, 4, …
                // until the tail drops to alpha, and low keeps the previous value. If that does
                // not happen within ITERMAX steps, the last high is returned.
                low = 0.5;
                high = low;
                for (int i = 0; i < ITERMAX; ++i)
                {
                    high *= 2.0;
                    tail = ftail(high, dfn, dfd);
                    if (tail <= alpha)
                    {
                        break;
                    }
                    
                    low = high;
                }
                if (tail > alpha)
                {
                    return (high);
                }
            }
            else 
            {
                // For a large alpha, low halves through 1, 0.5, 0.25, … until the tail is at least
                // alpha.
                high = 2.0;
                low = high;
                for (int i = 0; i < ITERMAX; i++)
                {
                    low *= 0.5;
                    tail = ftail(low, dfn, dfd);
                    if (tail >= alpha)
                    {
                        break;
                    }

                    high = low;
                }
                if (tail < alpha)
                {
                    return (low);
                }
            }

            // now modify the interval until we find the point where the tail equals alpha
            check = 0.5 * (high + low);
            for (int i = 0; i < ITERMAX && high - low > EPSILON * check; ++i) 
            {
                check = 0.5 * (high + low);
                tail = ftail(check, dfn, dfd);
                // A tail below alpha means check is too large, so check becomes the new high.
                if (tail < alpha)
                {
                    high = check;
                }
                else if (tail > alpha)
                {
                    low = check;
                }
                else
                {
                    break;
                }
            }

            return (check);
        }

        public static double ftail(double F, double dfn, double dfd)
        {
            double prob = 1.0;
            double proba = 1.0;

            /*
            Because for some combinations of the X and df values,
            the F CDF required infinte or very many iterations of
            the series method we use two series representations and 
            test which to use.
             */

            if (!(F < EPSILON || dfn <= 0 || dfd <= 0))
            {
                // For large F, series is used directly. Otherwise the result is 1 minus the tail
                // of 1/F with the degrees of freedom swapped, because 1/F follows F(dfd, dfn).
                if (F*dfn >= dfd || F > 1.0 + 20/dfn + 10/Math.Sqrt(dfn))
                {
                    prob = series(F, dfn, dfd);
                }
                else 
                {
                    prob = 1.0 - series(1.0 / F, dfd, dfn);
                }
            }

            proba = prob;
            // A result outside (0, 1), such as the −1 from a too-small series factor, becomes 0
            // for F > 1, 0.5 for F = 1 and 1 for F < 1.
            if (prob >= 1.0 || prob <= 0.0) 
            {
                if (F > 1.0)
                {
                    proba = 0.0;
                }
                else if (F == 1.0)
                {
                    proba = 0.5;
                }
                else 
                {
                    proba = 1.0;
                }
   
            }

            return (proba);
        }

        public static double series(double F, double dfn, double dfd)
        {
            double coef, prob, bot, termin, top, last;
            int i = 0;

            dfn *= 0.5;
            dfd *= 0.5;
            bot = dfd / (dfd + dfn * F);
            coef = gammln(dfn + dfd) - gammln(dfn) - gammln(dfd + 1.0) + 
                    dfd * Math.Log(bot) + dfn * Math.Log(1.0 - bot);

            // require a minimum of e^-30 for the entire series
            if (coef < EXPMIN)
            {
                return (-1);
            }

            dfn += dfd;
            ++dfd;
            coef = Math.Exp(coef);
            termin = SMALL / coef;
            top = ((dfn) * bot) / dfd;
            last = 0;
            prob = top + 1.0;
            // Each term is the previous one times (a + b + i)·bot / (b + 1 + i), where a and b are
            // the halved degrees of freedom. The loop stops once a term is below SMALL / coef and
            // no longer growing.
            while (top > termin || top > last)
            {
                i++;
                last = top;
                top *= ((dfn + i) * bot) / (dfd + i);
                prob += top;
            }

            return (prob * coef);
        }

        public static double gammln(double xx)
        {
            // Returns ln Γ(xx) for positive xx from a six-term series; y is pre-incremented, so
            // the denominators run from xx + 1 to xx + 6.
            double x = xx;
            double y = xx;
            double tmp = x + 5.5;
            double ser = 1.000000000190015;
            double[] cof = {76.18009172947146, -86.50532032941678, 24.01409824083091, 
                               -1.231739572450155, .1208650973866179e-2, -.5395239384953e-5};
            tmp -= (x + 0.5) * Math.Log(tmp);
            for (int i = 0; i < 6; ++i)
            {
                ser += cof[i] / ++y;
            }

            return (-tmp + Math.Log(2.5066282746310007 * ser / x));
        }
    }
}
