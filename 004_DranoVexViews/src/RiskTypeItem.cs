/*
 * Names one risk type, keyed by a GUID Id and an int Seq.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class RiskTypeItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }
        [Identifier]
        public int Seq { get; set; }
        public string RiskType { get; set; }

        public RiskTypeItem() : base() { }
        /// <summary>
        /// Sets the three fields as given, without checks; the empty constructor leaves them null
        /// and zero.
        /// </summary>
        public RiskTypeItem(string id, int seq, string riskType) : base()
        {
            this.Id = id;
            this.Seq = seq;
            this.RiskType = riskType;
        }
    }
}
