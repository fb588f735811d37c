/*
 * Picks a paragraph's portrait or landscape layout and, when the paragraph has vertically merged
 * cells, sets each spanning cell's layout height to the sum of the heights of the rows it covers.
 * Row heights are read through the row LayoutForOrientation extension, which uses the chapter's
 * page orientation. Those row heights must already be final before SetMergedHeights runs, because
 * it only sums them.
 */
using PdfSharp;
using PdfSharp.Drawing;

namespace TalraLor.Classes.Extensions
{
    static class ParagraphClassExtensions
    {
        /// <summary>
        /// Any orientation other than Landscape, including the default, returns the portrait
        /// layout.
        /// </summary>
        internal static ParagraphLayoutClass LayoutForOrientation(this ParagraphClass paragraphClass, PageOrientation pageOrientation)
        {
            return pageOrientation == PageOrientation.Landscape ? paragraphClass.LayoutLandscape : paragraphClass.LayoutPortrait;
        }

        //gets the right layout based on page orientation
        internal static ParagraphLayoutClass LayoutForOrientation(this ParagraphClass paragraphClass)
        {
            return paragraphClass.ChapterClass.PageOrientation == PageOrientation.Landscape ? paragraphClass.LayoutLandscape : paragraphClass.LayoutPortrait;
        }

        internal static void SetMergedHeights(this ParagraphClass paragraphClass)
        {
            if (paragraphClass.HasVerticallyMergedCells)
            {
                // Row heights are collected once, keyed by the row dictionary's key, so that every
                // spanning cell sums from the same values.
                var rowIndexHeightPairs = new System.Collections.Generic.Dictionary<int, XUnit>();

                foreach (var keyValuePair in paragraphClass.Rows)
                {
                    rowIndexHeightPairs.Add(keyValuePair.Key, keyValuePair.Value.LayoutForOrientation().Height);
                }

                foreach (var rowPair in paragraphClass.Rows)
                {
                    foreach (var cellPair in rowPair.Value.Cells)
                    {
                        // Only cells spanning more than one row change; single-row cells keep
                        // their own height.
                        if (cellPair.Value.RowSpan > 1)
                        {
                            XUnit newHeight = XUnit.Zero;

                            // Row keys are compared directly with the cell's inclusive start and
                            // end row indexes. For example, a cell spanning rows 3 to 5, where
                            // those rows are 12, 14 and 10 high, gets a height of 36.
                            foreach (var keyValuePair in rowIndexHeightPairs)
                            {
                                if (keyValuePair.Key >= cellPair.Value.StartRowIndex && keyValuePair.Key <= cellPair.Value.EndRowIndex)
                                {
                                    newHeight += keyValuePair.Value;
                                }
                            }

                            cellPair.Value.LayoutForOrientation().Height = newHeight;
                        }
                    }
                }
            }
        }
    }
}
