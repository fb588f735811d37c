using DranoVex.Classes;

namespace DranoVex.Views
{
    /// <summary>
    /// Member (close corporation) row of the Shareholders table, with the beneficiary's columns: description, gender and holding.
    /// </summary>
    public class MemberItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }

        public int Seq { get; set; }

        public string Description { get; set; }

        public string Gender { get; set; }

        public string Holding { get; set; }
    }
}
