// Stands in for the vendor's Infragistics.Win.UltraWinGrid UltraGrid and UltraDropDown. How far it
// goes: UltraGrid is the stand-in grid (see UltraGridBase) with the active row and cell, the selected
// rows, PerformAction (commit row, move down, leave edit mode) and the events the forms handle,
// raised when the user selects rows, moves to a row, starts or ends editing a cell, leaves an edited
// row, deletes rows, double-clicks and opens a cell's drop-down. UltraDropDown is the same grid with
// the ValueMember and DisplayMember it is given (kept; no form uses it as a column's value list, so
// the vendor's multi-column drop-down window is not there).
using System;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// A grid of the records of its DataSource.
    /// </summary>
    public class UltraGrid : UltraGridBase
    {
        public UltraGrid()
        {
            Selected = new Selected(this);
        }

        /// <summary>
        /// The row of the active cell, or null.
        /// </summary>
        public UltraGridRow ActiveRow
        {
            get { return ActiveRowInternal; }
        }

        /// <summary>
        /// The active cell, or null.
        /// </summary>
        public UltraGridCell ActiveCell
        {
            get { return ActiveCellInternal; }
        }

        /// <summary>
        /// The selected rows.
        /// </summary>
        public Selected Selected { get; }

        /// <summary>
        /// CommitRow ends editing and writes the active row; BelowCell moves the active cell down
        /// one row; ExitEditMode ends editing of the active cell.
        /// </summary>
        public bool PerformAction(UltraGridAction action)
        {
            switch (action)
            {
                case UltraGridAction.ExitEditMode:
                    return View.EndEdit();
                case UltraGridAction.CommitRow:
                    if (View.IsCurrentCellInEditMode && !View.EndEdit())
                        return false;
                    CommitRow(ActiveRow);
                    return true;
                case UltraGridAction.BelowCell:
                    // Moving the current cell is not allowed while the grid is inside its own
                    // row or cell events, so the move waits for the message loop when it can.
                    if (IsHandleCreated)
                        BeginInvoke((Action)MoveBelow);
                    else
                        MoveBelow();
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Raised after the user changes the selected rows (or code sets a row's Selected).
        /// </summary>
        public event AfterSelectChangeEventHandler AfterSelectChange;

        /// <summary>
        /// Raised after another row becomes the active row.
        /// </summary>
        public event EventHandler AfterRowActivate;

        /// <summary>
        /// Raised before a cell enters edit mode; Cancel keeps it out.
        /// </summary>
        public event CancelEventHandler BeforeEnterEditMode;

        public event EventHandler AfterEnterEditMode;

        /// <summary>
        /// Raised before an edited cell leaves edit mode; Cancel keeps it in edit mode.
        /// </summary>
        public event BeforeExitEditModeEventHandler BeforeExitEditMode;

        /// <summary>
        /// Raised before a row's edits are written to its record; Cancel discards them.
        /// </summary>
        public event CancelableRowEventHandler BeforeRowUpdate;

        public event RowEventHandler AfterRowUpdate;

        /// <summary>
        /// Raised before the selected rows are deleted with the Delete key.
        /// </summary>
        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;

        public event DoubleClickRowEventHandler DoubleClickRow;

        public event DoubleClickCellEventHandler DoubleClickCell;

        /// <summary>
        /// Raised when the user opens the drop-down of the cell being edited.
        /// </summary>
        public event CellEventHandler ClickCellButton;

        internal override void OnAfterSelectChange()
        {
            AfterSelectChange?.Invoke(this, new AfterSelectChangeEventArgs());
        }

        internal override void OnAfterRowActivate()
        {
            AfterRowActivate?.Invoke(this, EventArgs.Empty);
        }

        internal override bool OnBeforeEnterEditMode()
        {
            CancelEventArgs e = new CancelEventArgs();
            BeforeEnterEditMode?.Invoke(this, e);
            return !e.Cancel;
        }

        internal override void OnAfterEnterEditMode()
        {
            AfterEnterEditMode?.Invoke(this, EventArgs.Empty);
        }

        internal override bool OnBeforeExitEditMode(bool cancelling)
        {
            BeforeExitEditModeEventArgs e = new BeforeExitEditModeEventArgs(cancelling);
            BeforeExitEditMode?.Invoke(this, e);
            return !e.Cancel;
        }

        internal override bool OnBeforeRowUpdate()
        {
            CancelableRowEventArgs e = new CancelableRowEventArgs();
            BeforeRowUpdate?.Invoke(this, e);
            return !e.Cancel;
        }

        internal override void OnAfterRowUpdate()
        {
            AfterRowUpdate?.Invoke(this, new RowEventArgs());
        }

        internal override bool OnBeforeRowsDeleted()
        {
            BeforeRowsDeletedEventArgs e = new BeforeRowsDeletedEventArgs();
            BeforeRowsDeleted?.Invoke(this, e);
            return !e.Cancel;
        }

        internal override void OnDoubleClickRow()
        {
            DoubleClickRow?.Invoke(this, new DoubleClickRowEventArgs());
        }

        internal override void OnDoubleClickCell(UltraGridCell cell)
        {
            DoubleClickCell?.Invoke(this, new DoubleClickCellEventArgs(cell));
        }

        internal override void OnClickCellButton()
        {
            ClickCellButton?.Invoke(this, new CellEventArgs());
        }
    }

    /// <summary>
    /// A grid meant as a column's drop-down list.
    /// </summary>
    public class UltraDropDown : UltraGridBase
    {
        /// <summary>
        /// The column whose values the list stores.
        /// </summary>
        public string ValueMember { get; set; }

        /// <summary>
        /// The column whose texts the list shows.
        /// </summary>
        public string DisplayMember { get; set; }
    }
}
