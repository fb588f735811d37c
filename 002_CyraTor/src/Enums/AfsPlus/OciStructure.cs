/*
 * OCI layout choice: Combined, the default at 0, or Separate.
 */
namespace CyraTor.Enums.AfsPlus
{
    public enum OciStructure
    {
        Combined = 0,
        Separate = 1
    }
}
