/*
 * Report languages; English, at 1, is the only member.
 */
namespace CyraTor.Enums
{
    public enum Language
    {
        English = 1
    }
}
