/*
 * Holds one observation: its value l, its argument t, the Fnct that models it and a use flag. Only
 * l can change after construction, through SetL, which the robust adjustment uses to replace an
 * outlying value.
 */
namespace solve
{
    class Measurement
    {

        private double l;
        private double t;
        private Fnct f;
        private bool u;

        public Measurement(double _l, double _t, Fnct _f, bool use)
        {
            l = _l;
            t = _t;
            f = _f;
            u = use;
        }

        public double GetT()
        {
            return (t);
        }

        public double GetL()
        {
            return (l);
        }

        public void SetL(double _l)
        {
            l = _l;
        }

        public Fnct GetF()
        {
            return (f);
        }

        public bool Used()
        {
            return u;
        }

    }
}
