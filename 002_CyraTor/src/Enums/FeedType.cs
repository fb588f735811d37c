/*
 * Feed source kinds; Cync, at 1, is the only member.
 */
namespace CyraTor.Enums
{
    public enum FeedType
    {
        Cync = 1
    }
}
