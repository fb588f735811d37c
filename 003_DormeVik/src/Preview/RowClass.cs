using System;
using System.Collections.Generic;

namespace DormeVik.Preview
{
    /// <summary>
    /// One printable row of a worksheet. Cells are keyed by an int index, and RowGUID ties this row
    /// to the other per-row lists.
    /// </summary>
    public class RowClass
    {
        #region Main

        public string Worksheet { get; set; }
        public string RowGUID { get; set; }
        public int RowIndex { get; set; }
        public int RowSpan { get; set; }
        public double RowHeight { get; set; }
        public float ARRowHeight { get; set; }
        public float ARRowTop { get; set; }

        public Dictionary<int, CellClass> Cells { get; set; }

        public int ReportRow { get; set; }

        public bool EmptyRow { get; set; }
        public bool HeaderRow { get; set; }
        public bool UnderlinedRow { get; set; }
        public SpreadsheetGear.BorderWeight UnderlinedRowBorderWeight { get; set; }
        public bool ManualPageBreak { get; set; }
        public bool ManualSplit { get; set; }
        public string Level1Title { get; set; }
        public string Level2Title { get; set; }

        #endregion Main

        #region Functions

        /// <summary>
        /// Row class initialiser
        /// </summary>
        /// <param name="worksheet">Worksheet name</param>
        /// <param name="rowIndex">Index number of the row spreadgaer grid drawing</param>
        /// <param name="rowGUID">Row GUID to be used when referencing all other row lists</param>
        public RowClass(string worksheet, int rowIndex, string rowGUID)
        {
            this.Worksheet = worksheet;
            this.RowIndex = rowIndex;
            this.RowGUID = rowGUID;
            // A row starts by covering one grid row. A new row is not empty, header, underlined or
            // split until a caller sets these flags.
            this.RowSpan = 1;
            this.Cells = new Dictionary<int, CellClass>();
            this.ReportRow = 0;
            this.EmptyRow = false;
            this.HeaderRow = false;
            this.UnderlinedRow = false;
            // Medium is only the default weight. It has no effect unless UnderlinedRow is also
            // set.
            this.UnderlinedRowBorderWeight = SpreadsheetGear.BorderWeight.Medium;
            this.ManualPageBreak = false;
            this.ManualSplit = false;
            this.Level1Title = string.Empty;
            this.Level2Title = string.Empty;
        }


        /// <summary>
        /// Check if this row contains a cell with HideOnLandscape is True
        /// </summary>
        /// <returns></returns>
        internal bool ContainsTaxYearHeaders()
        {
            // Returns true as soon as any cell has HideOnLandscape set. A row with no cells
            // returns false.
            foreach (var cell in this.Cells)
            {
                if (cell.Value.HideOnLandscape == true)
                {
                    return true;
                }
            }

            return false;
        }


        /// <summary>
        /// Check if row contains named range cells
        /// </summary>
        /// <returns></returns>
        internal bool ContainsNamedRangeCell()
        {
            foreach (var cell in this.Cells)
            {
                // A null or empty NamedRange means the cell is not tagged.
                if (!string.IsNullOrEmpty(cell.Value.NamedRange))
                {
                    return true;
                }
            }

            return false;
        }


        /// <summary>
        /// Check if row contains named range start cells
        /// </summary>
        /// <returns></returns>
        internal bool ContainsNamedRangeStartCell()
        {
            foreach (var cell in this.Cells)
            {
                if (!string.IsNullOrEmpty(cell.Value.NamedRange))
                {
                    // A FULL mapping both opens and closes a range on the same cell, so it counts
                    // as a start here. It is not counted by ContainsNamedRangeEndCell.
                    if (cell.Value.NamedRangeMapType == DormeVik.Classes.EnumsClass.XBRL_MAP_TYPES.START
                        || cell.Value.NamedRangeMapType == DormeVik.Classes.EnumsClass.XBRL_MAP_TYPES.FULL)
                    {
                        return true;
                    }
                }
            }

            return false;
        }


        /// <summary>
        /// Check if row contains named range end cells
        /// </summary>
        /// <returns></returns>
        internal bool ContainsNamedRangeEndCell()
        {
            foreach (var cell in this.Cells)
            {
                if (!string.IsNullOrEmpty(cell.Value.NamedRange))
                {
                    // Only END counts here. A FULL cell in this row does not make this return
                    // true.
                    if (cell.Value.NamedRangeMapType == DormeVik.Classes.EnumsClass.XBRL_MAP_TYPES.END)
                    {
                        return true;
                    }
                }
            }

            return false;
        }


        /// <summary>
        /// Check if row contains no content nor lower borders. This will determine whethe rthe row is used or not
        /// </summary>
        /// <returns></returns>
        internal bool ContainsNoContentOrBottomBorders()
        {
            foreach (var cell in this.Cells)
            {
                // Content that is only whitespace is treated as no content.
                if (!string.IsNullOrWhiteSpace(cell.Value.Content))
                {
                    return false;
                }
                // A bottom border alone is enough to keep the row in use, even when every cell is
                // blank.
                if (cell.Value.BottomLineStyle != SpreadsheetGear.LineStyle.None)
                {
                    return false;
                }
            }

            // A row with no cells at all also returns true.
            return true;
        }

        #endregion Functions
    }
}
