// Stands in for the event arguments and handler types of the vendor's Infragistics.Win.UltraWinGrid
// grid. How far it goes: each carries what the forms read (the layout, the initialized row, the
// double-clicked cell, whether an edit is abandoned) and, where the event can be refused, Cancel;
// the stand-in grid raises them from the Windows Forms grid it shows.
using System;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinGrid
{
    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);
    public delegate void CancelableRowEventHandler(object sender, CancelableRowEventArgs e);
    public delegate void RowEventHandler(object sender, RowEventArgs e);
    public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);
    public delegate void BeforeExitEditModeEventHandler(object sender, BeforeExitEditModeEventArgs e);
    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);
    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);
    public delegate void DoubleClickCellEventHandler(object sender, DoubleClickCellEventArgs e);

    /// <summary>
    /// Raised after the grid is bound, with the layout to set up.
    /// </summary>
    public class InitializeLayoutEventArgs : EventArgs
    {
        internal InitializeLayoutEventArgs(UltraGridLayout layout)
        {
            Layout = layout;
        }

        public UltraGridLayout Layout { get; }
    }

    /// <summary>
    /// Raised when a row is made or its data is reloaded.
    /// </summary>
    public class InitializeRowEventArgs : EventArgs
    {
        internal InitializeRowEventArgs(UltraGridRow row)
        {
            Row = row;
        }

        public UltraGridRow Row { get; }
    }

    /// <summary>
    /// Raised before a row's edits are written to its record; Cancel discards them.
    /// </summary>
    public class CancelableRowEventArgs : CancelEventArgs
    {
        internal CancelableRowEventArgs()
        {
        }
    }

    /// <summary>
    /// Raised after a row's edits are written to its record.
    /// </summary>
    public class RowEventArgs : EventArgs
    {
        internal RowEventArgs()
        {
        }
    }

    /// <summary>
    /// Raised after the selected rows or cells change.
    /// </summary>
    public class AfterSelectChangeEventArgs : EventArgs
    {
        internal AfterSelectChangeEventArgs()
        {
        }
    }

    /// <summary>
    /// Raised before a cell leaves edit mode; Cancel keeps it in edit mode.
    /// </summary>
    public class BeforeExitEditModeEventArgs : CancelEventArgs
    {
        internal BeforeExitEditModeEventArgs(bool cancellingEditOperation)
        {
            CancellingEditOperation = cancellingEditOperation;
        }

        /// <summary>
        /// True when the edit is being abandoned rather than committed.
        /// </summary>
        public bool CancellingEditOperation { get; }
    }

    /// <summary>
    /// Raised before selected rows are deleted; Cancel keeps them.
    /// </summary>
    public class BeforeRowsDeletedEventArgs : CancelEventArgs
    {
        internal BeforeRowsDeletedEventArgs()
        {
        }
    }

    /// <summary>
    /// Raised when the user opens the drop-down of the cell being edited.
    /// </summary>
    public class CellEventArgs : EventArgs
    {
        internal CellEventArgs()
        {
        }
    }

    /// <summary>
    /// Raised when the user double-clicks a row.
    /// </summary>
    public class DoubleClickRowEventArgs : EventArgs
    {
        internal DoubleClickRowEventArgs()
        {
        }
    }

    /// <summary>
    /// Raised when the user double-clicks a cell.
    /// </summary>
    public class DoubleClickCellEventArgs : EventArgs
    {
        internal DoubleClickCellEventArgs(UltraGridCell cell)
        {
            Cell = cell;
        }

        public UltraGridCell Cell { get; }
    }
}
