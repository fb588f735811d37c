/*
 * Note event sources: a user action at 1 or a user response at 2.
 */
namespace CyraTor.Enums
{
    public enum NoteEventType
    {
        UserAction = 1,
        UserResponse = 2
    }
}
