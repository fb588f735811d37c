/*
 * Horizontal alignment for table headers, numbered 0 to 2 from left to right.
 */
namespace CyraTor.Enums.AfsPlus
{
    public enum TableHeaderAlignment
    {
        Left = 0,

        Middle = 1,

        Right = 2
    }
}
