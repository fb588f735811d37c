/*
 * Account category record with a sequence, a category name and a link abbreviation.
 */
using DranoVex.Classes;
using System;
using System.ComponentModel;

namespace DranoVex.Views
{
    public class CategoryItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }

        [Identifier]
        public int Seq { get; set; }

        public string Category { get; set; }

        public string LinkAbbreviation { get; set; }

        public CategoryItem()
        {
        }

        public CategoryItem(int seq, string accountCategory, string firstletter)
        {
            Seq = seq;
            // Each call produces a fresh random Guid, so building the same category twice yields
            // two different Ids.
            Id = Guid.NewGuid().ToString();
            Category = accountCategory;
            LinkAbbreviation = firstletter;
        }
    }
}
