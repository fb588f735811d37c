/*
 * Menu item kinds: Tab, Modal or Link, numbered from 1.
 */
namespace CyraTor.Enums
{
    public enum MenuType
    {
        Tab = 1,
        Modal = 2,
        Link = 3
    }
}
