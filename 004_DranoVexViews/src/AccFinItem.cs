/*
 * Plain data record that pairs a description and code with a text value, together with an entity
 * size, a GUID, a GUID column name and three flags.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class AccFinItem : BaseItem
    {
        /// <summary>
        /// Both Id and Seq carry [Identifier], unlike sibling records where Id is marked [GUID].
        /// </summary>
        [Identifier]
        public string Id { get; set; }

        [Identifier]
        public int Seq { get; set; }

        public string EntitySize { get; set; }

        public string Description { get; set; }

        public string AccFinCode { get; set; }

        public string GUID { get; set; }

        public string GUIDColumn { get; set; }

        public bool Inversion { get; set; }

        public bool IncomeStatement { get; set; }

        public bool TaxCalc { get; set; }

        public string Value { get; set; }
    }
}
