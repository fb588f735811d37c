/*
 * Note states Open, Addressed and Closed, numbered 1 to 3 in that order.
 */
namespace CyraTor.Enums
{
    public enum NoteStatus
    {
        Open = 1,
        Addressed = 2,
        Closed = 3
    }
}
