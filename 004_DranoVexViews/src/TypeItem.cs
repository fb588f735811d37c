/*
 * Names one type and gives fixed Ids to a few known descriptions.
 */
using System;

using DranoVex.Classes;

namespace DranoVex.Views
{
    public class TypeItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }
        [Identifier]
        public int Seq { get; set; }
        public string Description { get; set; }

        public TypeItem() : base() { }

        public TypeItem(int seq, string description)
        {
            this.Seq = seq;
            this.Description = description;

            // Matching ignores spaces and case, so "Income Statement" becomes "incomestatement"
            // and takes the first Id. "Unknown" must match exactly. Any other text leaves Id null,
            // and a null description throws.
            if(description.Replace(" ", string.Empty).ToLower() == "incomestatement")
                this.Id = "1d2d4c80-fc3e-4910-a482-9bf17650fc5d";
            else if(description.Replace(" ", string.Empty).ToLower() == "balancesheet")
                this.Id = "26dd0900-b45c-4224-8366-8b3a26ba0216";
            else if(description == "Unknown")
                this.Id = "3496949c-c63a-4137-91c9-f9144ede9fda";
        }
    }
}
