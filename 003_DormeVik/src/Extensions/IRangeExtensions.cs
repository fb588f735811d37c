/*
 * Extension methods that relate a SpreadsheetGear cell or block to the workbook's defined names
 * and to its row and column bounds. The name lookups scan every workbook name, keep those whose
 * RefersToRange is on the same worksheet, and return the first match. Any exception is swallowed,
 * so the caller gets a null or empty result. Contains, EndRowIndex and EndColumnIndex supply the
 * zero-based inclusive bounds that those lookups compare.
 */
using SpreadsheetGear;
using System;
using System.Collections.Generic;
using Workers = CyraTor.Workers;
using DormeVik.Classes;
using System.Linq;
using System.Windows.Forms;
using SpreadsheetGear.Advanced.Cells;
using SpreadsheetGear.Shapes;
using SpreadsheetGear.Drawing;
using System.Drawing.Printing;
using DormeVik.Preview;
using TalraLor.Extensions;

namespace DormeVik.Extensions
{
    public static class IRangeExtensions
    {
        /// <summary>
        /// Classifies the cell against the first matching name. It is FULL when the cell is the
        /// name's top-left and the name is one cell or exactly the size of the cell's merge area,
        /// and START when it is the top-left of a larger name. It is END when it lies on the name's
        /// last row and its merge area ends on the name's last column. For a name over B2:D2, a
        /// merged B2:D2 gives FULL, an unmerged B2 gives START and D2 gives END. When null is
        /// returned, mapType keeps its incoming value.
        /// </summary>
        public static IName IsNamedRangeCell(this IRange range, ref EnumsClass.XBRL_MAP_TYPES mapType)
        {
            try
            {

                foreach (IName nameIn in range.Worksheet.Workbook.Names)
                {
                    if (nameIn.RefersToRange != null && nameIn.RefersToRange.Worksheet == range.Worksheet && nameIn.RefersToRange.Contains(range))
                    {
                        if (nameIn.RefersToRange.Row == range.Row && nameIn.RefersToRange.Column == range.Column)
                        {
                            if (nameIn.RefersToRange.CellCount == 1 || (nameIn.RefersToRange.CellCount > 1 && nameIn.RefersToRange.ColumnCount == range.MergeArea.ColumnCount && nameIn.RefersToRange.RowCount == range.MergeArea.RowCount))
                            {
                                mapType = EnumsClass.XBRL_MAP_TYPES.FULL;
                            }
                            else
                            {
                                mapType = EnumsClass.XBRL_MAP_TYPES.START;
                            }

                            return nameIn;
                        }
                        else if (nameIn.RefersToRange.Row + nameIn.RefersToRange.RowCount - 1 == range.Row && nameIn.RefersToRange.Column +
                            nameIn.RefersToRange.ColumnCount - 1 == range.Column + range.MergeArea.ColumnCount - 1 && nameIn.RefersToRange.CellCount > 1)
                        {
                            mapType = EnumsClass.XBRL_MAP_TYPES.END;

                            return nameIn;
                        }
                    }
                }
            }
            catch { }

            // Reached when no name matches or after a swallowed exception.
            return null;
        }

        /// <summary>
        /// Returns the first name on this sheet whose top-left cell is this range's top-left cell,
        /// whatever the name's size.
        /// </summary>
        public static IName IsStartOfMergedNamedRange(this IRange range)
        {
            try
            {
                foreach (IName nameIn in range.Worksheet.Workbook.Names)
                {
                    if (nameIn.RefersToRange != null && nameIn.RefersToRange.Worksheet == range.Worksheet && nameIn.RefersToRange.Contains(range)
                        && nameIn.RefersToRange.Row == range.Row && nameIn.RefersToRange.Column == range.Column)
                    {
                        return nameIn;
                    }
                }
            }
            catch { }

            return null;
        }

        /// <summary>
        /// Collects the names that lie wholly inside this range, the reverse containment of the two
        /// lookups above.
        /// </summary>
        public static List<IName> RefersToNamedRanges(this IRange range)
        {
            List<IName> nameList = new List<IName>();

            try
            {
                foreach (IName nameIn in range.Worksheet.Workbook.Names)
                {
                    if (nameIn.RefersToRange != null && nameIn.RefersToRange.Worksheet == range.Worksheet && range.Contains(nameIn.RefersToRange))
                    {
                        nameList.Add(nameIn);
                    }
                }
            }
            catch { }

            return nameList;
        }

        public static bool Contains(this IRange range, IRange otherRange)
        {
            // Whole-row ranges compare only row bounds; columns play no part.
            if (range.IsEntireRows) return range.Row >= otherRange.Row && range.EndRowIndex() <= otherRange.EndRowIndex();

            return range.Row <= otherRange.Row && range.EndRowIndex() >= otherRange.EndRowIndex() && range.Column <= otherRange.Column && range.EndColumnIndex() >= otherRange.EndColumnIndex();
        }

        /// <summary>
        /// Zero-based index of the last row: Row 4 with RowCount 3 gives 6, and null gives -1.
        /// </summary>
        public static int EndRowIndex(this IRange range)
        {
            if (range != null)
                return range.Row + range.RowCount - 1;
            else
                return -1;
        }

        public static int EndColumnIndex(this IRange range)
        {
            if (range != null)
                return range.Column + range.ColumnCount - 1;
            else
                return -1;
        }

        public static string GetRowGUID(this IRange range, PreviewOptionsClass previewOptions)
        {
            string guid = string.Empty;

            // Reads the top-left cell's text while the lock is held; when the GUID column is
            // disabled, the result stays the empty string.
            if (previewOptions.GUIDColumnEnabled)
            {
                range.GetLock();
                guid = range.Cells[0, 0].Text;
                range.ReleaseLock();
            }

            return guid;
        }
    }// IRangeExtensions
}
