/*
 * Holds shared statics: a named-range callback slot and the main form that the status helpers
 * drive.
 */
using SelvaVia;

namespace PrineLin
{
    public class DXL : DXS
    {
        public delegate void eventhandler(string sNamedRange);

        public static eventhandler delegate_compareworkbooks;

        public class FORMS
        {
            public static SelvaViaForm mainForm;
        }
    }
}
