/*
 * SoCi presentation choice: by Function, the default at 0, or by Nature.
 */
namespace CyraTor.Enums.AfsPlus
{
    public enum SoCiPresentation
    {
        Function = 0,
        Nature = 1
    }
}
