/*
 * File kinds, with Other at 0 as the default value.
 */
namespace CyraTor.Enums
{
    public enum FileType
    {
        Other = 0,
        Excel = 1,
        PDF = 2,
        Word = 3
    }
}
