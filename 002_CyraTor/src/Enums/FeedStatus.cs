/*
 * Feed states; Failed sits at 100, apart from New at 0 and Success at 1.
 */
namespace CyraTor.Enums
{
    public enum FeedStatus
    {
        New = 0,
        Success = 1,
        Failed = 100
    }
}
