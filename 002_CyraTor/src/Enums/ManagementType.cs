/*
 * Kinds of people managing an entity, numbered 0 to 4.
 */
namespace CyraTor.Enums
{
    public enum ManagementType
    {
        Director = 0,
        Member = 1,
        Trustee = 2,
        Proprietor = 3,
        Partner = 4
    }
}
