/*
 * How a notification opens: as a Modal at 1 or a Link at 2.
 */
namespace CyraTor.Enums
{
    public enum NotificationLinkType
    {
        Modal = 1,
        Link = 2
    }
}
