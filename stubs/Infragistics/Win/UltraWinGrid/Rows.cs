// Stands in for the rows and cells of the vendor's Infragistics.Win.UltraWinGrid grid. How far it
// goes: one row per record of the bound list (found by list position), cells that read and write
// the record's properties, show value-list texts and carry their own appearance and tool tip, the
// template add row as a row object (the stand-in shows no add row), and the selected rows. Edits
// made in the grid are held on the row until it is committed (BeforeRowUpdate / AfterRowUpdate);
// a cell value set from code is written to the record at once. No filter rows or group-by rows.
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// The rows of the grid in list order.
    /// </summary>
    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGridBase grid;
        internal List<UltraGridRow> Items = new List<UltraGridRow>();
        private UltraGridRow templateAddRow;

        internal RowsCollection(UltraGridBase grid)
        {
            this.grid = grid;
        }

        /// <summary>
        /// The row that stands for a new record (not shown by the stand-in).
        /// </summary>
        public UltraGridRow TemplateAddRow
        {
            get { return templateAddRow ?? (templateAddRow = new UltraGridRow(grid, null, true)); }
        }

        internal void ResetTemplateAddRow()
        {
            templateAddRow = null;
        }

        /// <summary>
        /// The row of the record at that position of the bound list, or null.
        /// </summary>
        public UltraGridRow GetRowWithListIndex(int listIndex)
        {
            foreach (UltraGridRow row in Items)
                if (row.ListIndex == listIndex)
                    return row;
            return null;
        }

        /// <summary>
        /// Refreshes every row.
        /// </summary>
        public void Refresh(RefreshRow action)
        {
            foreach (UltraGridRow row in new List<UltraGridRow>(Items))
                row.Refresh(action);
        }

        public IEnumerator<UltraGridRow> GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// The grid's selected items.
    /// </summary>
    public class Selected
    {
        private readonly UltraGridBase grid;

        internal Selected(UltraGridBase grid)
        {
            this.grid = grid;
        }

        /// <summary>
        /// The selected rows, top to bottom.
        /// </summary>
        public IEnumerable<UltraGridRow> Rows
        {
            get { return grid.SelectedRows(); }
        }
    }

    /// <summary>
    /// A row of the grid: one record of the bound list.
    /// </summary>
    public class UltraGridRow
    {
        private readonly UltraGridBase grid;
        internal readonly Dictionary<string, object> Pending = new Dictionary<string, object>();
        internal readonly Dictionary<string, object> TemplateValues = new Dictionary<string, object>();
        internal DataGridViewRow ViewRow;
        internal bool Valid = true;

        internal UltraGridRow(UltraGridBase grid, object listObject, bool isAddRow = false)
        {
            this.grid = grid;
            ListObject = listObject;
            IsAddRow = isAddRow;
            Cells = new CellsCollection(this);
        }

        internal UltraGridBase Grid
        {
            get { return grid; }
        }

        /// <summary>
        /// The record this row shows; null for the template add row.
        /// </summary>
        public object ListObject { get; }

        internal int ListIndex { get; set; } = -1;

        public CellsCollection Cells { get; }

        public UltraGridBand Band
        {
            get { return grid.DisplayLayout.Bands[0]; }
        }

        public bool IsAddRow { get; }

        /// <summary>
        /// Always false: the stand-in has no filter row.
        /// </summary>
        public bool IsFilterRow
        {
            get { return false; }
        }

        /// <summary>
        /// True for rows that show a record.
        /// </summary>
        public bool IsDataRow
        {
            get { return !IsAddRow && ListObject != null; }
        }

        /// <summary>
        /// False once the record has left the bound list or the grid was bound to another list.
        /// </summary>
        public bool IsStillValid
        {
            get { return Valid; }
        }

        /// <summary>
        /// Height in pixels (kept for the template add row).
        /// </summary>
        public int Height { get; set; }

        internal bool IsDirty
        {
            get { return Pending.Count > 0; }
        }

        /// <summary>
        /// Whether the row is selected; selecting it raises AfterSelectChange.
        /// </summary>
        public bool Selected
        {
            get { return ViewRow != null && ViewRow.Selected; }
            set { grid.SelectRow(this, value); }
        }

        /// <summary>
        /// The value of the cell in the column with that key.
        /// </summary>
        public object GetCellValue(string columnKey)
        {
            return Cells[columnKey].Value;
        }

        /// <summary>
        /// Re-reads the row from its record (ReloadData) and raises InitializeRow.
        /// </summary>
        public void Refresh(RefreshRow action)
        {
            if (!Valid)
                return;
            if (action == RefreshRow.ReloadData)
                Pending.Clear();
            grid.FireInitializeRow(this);
            grid.ReloadRowView(this);
        }

        /// <summary>
        /// The value stored for a column: pending edit, record property, or add-row value.
        /// </summary>
        internal object GetValue(UltraGridColumn column)
        {
            if (Pending.TryGetValue(column.Key, out object pending))
                return pending;
            if (ListObject != null && column.Property != null)
                return column.Property.GetValue(ListObject);
            if (TemplateValues.TryGetValue(column.Key, out object value))
                return value;
            return IsAddRow ? column.DefaultCellValue : null;
        }
    }

    /// <summary>
    /// The cells of a row, by column key.
    /// </summary>
    public class CellsCollection
    {
        private readonly UltraGridRow row;
        private readonly Dictionary<string, UltraGridCell> cells = new Dictionary<string, UltraGridCell>();

        internal CellsCollection(UltraGridRow row)
        {
            this.row = row;
        }

        /// <summary>
        /// The cell in the column with that key; throws when the band has no such column.
        /// </summary>
        public UltraGridCell this[string key]
        {
            get
            {
                UltraGridColumn column = row.Band.Columns[key];
                if (!cells.TryGetValue(key, out UltraGridCell cell) || cell.Column != column)
                {
                    cell = new UltraGridCell(row, column);
                    cells[key] = cell;
                }
                return cell;
            }
        }

        internal UltraGridCell Existing(string key)
        {
            cells.TryGetValue(key, out UltraGridCell cell);
            return cell;
        }
    }

    /// <summary>
    /// A cell: one property of one record.
    /// </summary>
    public class UltraGridCell
    {
        private Appearance appearance;
        private string toolTipText;

        internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
        {
            Row = row;
            Column = column;
        }

        public UltraGridRow Row { get; }

        public UltraGridColumn Column { get; }

        internal bool HasAppearance
        {
            get { return appearance != null; }
        }

        /// <summary>
        /// The cell's own appearance (made on first use), over the column's cell appearance.
        /// </summary>
        public Appearance Appearance
        {
            get { return appearance ?? (appearance = new Appearance()); }
            set
            {
                appearance = value;
                Row.Grid.InvalidateRowView(Row);
            }
        }

        public CellDisplayStyle CellDisplayStyle { get; set; }

        public string ToolTipText
        {
            get { return toolTipText; }
            set
            {
                toolTipText = value;
                Row.Grid.ReloadCellView(this);
            }
        }

        /// <summary>
        /// The cell's value; setting it writes the record's property at once.
        /// </summary>
        public object Value
        {
            get { return Row.GetValue(Column); }
            set
            {
                if (Row.ListObject != null && Column.Property != null)
                {
                    Row.Pending.Remove(Column.Key);
                    Column.Property.SetValue(Row.ListObject, UltraGridBase.ConvertTo(value, Column.Property.PropertyType));
                }
                else
                {
                    Row.TemplateValues[Column.Key] = value;
                }
                Row.Grid.ReloadRowView(Row);
            }
        }

        /// <summary>
        /// The text shown: the value-list text of the value, or the typed text while editing.
        /// </summary>
        public string Text
        {
            get
            {
                if (IsInEditMode && Row.Grid.View.EditingControl != null)
                    return Row.Grid.View.EditingControl.Text;
                return UltraGridBase.DisplayText(Column, Value);
            }
        }

        /// <summary>
        /// Length of the selected text while the cell is edited; 0 otherwise.
        /// </summary>
        public int SelLength
        {
            get
            {
                if (IsInEditMode && Row.Grid.View.EditingControl is TextBoxBase box)
                    return box.SelectionLength;
                return 0;
            }
        }

        /// <summary>
        /// True for cells of record rows.
        /// </summary>
        public bool IsDataCell
        {
            get { return Row.IsDataRow; }
        }

        /// <summary>
        /// True while the user edits this cell.
        /// </summary>
        public bool IsInEditMode
        {
            get { return Row.Grid.View.IsCurrentCellInEditMode && Row.Grid.IsActiveCell(this); }
        }

        /// <summary>
        /// The value list the cell uses: its column's.
        /// </summary>
        public IValueList ValueListResolved
        {
            get { return Column.ValueList; }
        }
    }
}
