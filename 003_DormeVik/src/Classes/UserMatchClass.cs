/*
 * Pairs a local client string with a cloud client string.
 */
namespace DormeVik.Classes
{
    public class UserMatchClass
    {
        public string LocalClient { get; set; }
        public string CloudClient { get; set; }
    }
}
