/*
 * Whether financials were compiled internally, at 1, or externally, at 2.
 */
namespace CyraTor.Enums
{
    public enum XbrlFinancialsCompilation
    {
        Internally = 1,
        Externally = 2
    }
}
