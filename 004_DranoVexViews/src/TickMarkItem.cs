/*
 * Pairs a tick mark with its description, keyed by a GUID Id and an int Seq.
 */
using DranoVex.Classes;
using System.ComponentModel;

namespace DranoVex.Views
{
    public class TickMarkItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }
        [Identifier]
        public int Seq { get; set; }

        public string TickMark { get; set; }
        public string Description { get; set; }

        public TickMarkItem() : base() { }
        /// <summary>
        /// Sets all four fields as given; the empty constructor leaves the strings null and Seq at
        /// zero.
        /// </summary>
        public TickMarkItem(string id, int seq, string tickmark, string description) : base()
        {
            this.Id = id;
            this.Seq = seq;
            this.TickMark = tickmark;
            this.Description = description;
        }
    }
}
