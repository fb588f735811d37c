/*
 * Plain data record for a client change: sequence, an integer Changed value, display name, license
 * code and change type text.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class ClientChangeItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }

        [Identifier]
        public int Seq { get; set; }

        public int Changed { get; set; }

        public string DisplayName { get; set; }

        public string LicenseCode { get; set; }

        public string ChangeType { get; set; }
    }
}
