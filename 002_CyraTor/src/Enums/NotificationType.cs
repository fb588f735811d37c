/*
 * Notification kinds from Error at 1 to Information at 4.
 */
namespace CyraTor.Enums
{
    public enum NotificationType
    {
        Error = 1,
        Warning = 2,
        NewFeature = 3,
        Information = 4
    }
}
