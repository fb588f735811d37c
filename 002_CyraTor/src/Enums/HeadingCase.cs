/*
 * Case style for headings: Upper, the default at 0, or Proper.
 */
namespace CyraTor.Enums
{
    public enum HeadingCase
    {
        Upper = 0,
        Proper = 1
    }
}
