/*
 * Where a preview insert goes: Above, Below or Replace, numbered 0 to 2.
 */
namespace CyraTor.Enums
{
    public enum PreviewInsertType
    {
        Above = 0,
        Below = 1,
        Replace = 2,
    }
}
