/*
 * Account map row carrying map text, details, a numeric Type, disclosure text and category fields.
 * The two constructors fill the common subsets, and anything they skip keeps its default.
 */
using System;

namespace DranoVex.Views {
    public class AccountMapItem : BaseItem {
        [Classes.GUID]
        public string Id { get; set; }
        [Classes.Relationship]
        public string TypeId { get; set; }
        [Classes.Relationship]
        public string CategoryId { get; set; }
        [Classes.Identifier]
        public int Seq { get; set; }
        public string Map { get; set; }
        [Classes.View]
        public bool Selected { get; set; }
        public string Details { get; set; }
        public int Type { get; set; }
        public string DisclosureDescription { get; set; }
        public int CategorySeq { get; set; }
        [Classes.View]
        public string Category { get; set; }

        public AccountMapItem() {
            
        }

        /// <summary>
        /// Fills Map, Details, Type (from AccountType), DisclosureDescription and Id. Selected
        /// stays false, Seq and CategorySeq stay 0, and TypeId, CategoryId and Category stay null.
        /// </summary>
        public AccountMapItem(string map, string details, int AccountType, string disclosuredescription, string id) {
            this.Map = map;
            this.Details = details;
            this.Type = AccountType;
            this.DisclosureDescription = disclosuredescription;
            this.Id = id;
        }

        /// <summary>
        /// Same as the five-argument form plus Selected and CategorySeq. The id is still the last
        /// argument, so positional calls must keep it at the end.
        /// </summary>
        public AccountMapItem(bool selected, string map, string details, int AccountType, string disclosuredescription, int categoryseq, string id) {
            this.Selected = selected;
            this.Map = map;
            this.Details = details;
            this.Type = AccountType;
            this.DisclosureDescription = disclosuredescription;
            this.CategorySeq = categoryseq;
            this.Id = id;
        }
    }
}
