/*
 * Case style for entity text: Lower, the default at 0, or Proper.
 */
namespace CyraTor.Enums.AfsPlus
{
    public enum EntitySentenceCase
    {
        Lower = 0,
        Proper = 1
    }
}
