// Stands in for the vendor's Infragistics.Win.UltraWinGrid grid control base. How far it goes: the
// control shows its Text as a caption (with the caption appearance's image) above a Windows Forms
// DataGridView that lists one row per record of DataSource (a list such as a BindingList) and one
// column per visible property. Binding raises InitializeLayout, then InitializeRow for each new row;
// the rows follow the list's ListChanged notifications. Cells show value-list texts, the cell and
// column appearances (colours, alignment, bold, background image, hidden foreground) and tool tips;
// editable value-list columns edit through a drop-down. Rows sort by the columns' SortIndicator and
// by header clicks. The user's clicks, keys, edits, double-clicks and deletions raise the events the
// forms handle (see UltraGrid). Not there: group-by, filter row, add row, summaries, child bands,
// column chooser, printing and export.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// The Windows Forms grid inside the control; it keeps handle creation and rebinding from
    /// selecting a row on its own, which only the user should do.
    /// </summary>
    internal sealed class GridView : DataGridView
    {
        private readonly UltraGridBase owner;

        internal GridView(UltraGridBase owner)
        {
            this.owner = owner;
            DoubleBuffered = true;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            Quietly(() => base.OnHandleCreated(e));
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            Quietly(() => base.OnBindingContextChanged(e));
        }

        /// <summary>
        /// Runs a base step without raising the grid's events, and undoes a selection it made.
        /// </summary>
        private void Quietly(Action step)
        {
            bool hadSelection = SelectedCells.Count > 0;
            owner.SuspendEvents++;
            try
            {
                step();
                if (!hadSelection) ClearSelection();
            }
            finally
            {
                owner.SuspendEvents--;
            }
        }
    }

    /// <summary>
    /// The caption strip above the rows.
    /// </summary>
    internal sealed class GridCaption : Control
    {
        private readonly UltraGridBase owner;

        internal GridCaption(UltraGridBase owner)
        {
            this.owner = owner;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        private string[] Lines
        {
            get { return (owner.Text ?? string.Empty).Replace("\r\n", "\n").Split('\n'); }
        }

        internal void UpdateSize()
        {
            Visible = !string.IsNullOrEmpty(owner.Text);
            Appearance appearance = owner.DisplayLayout.CaptionAppearance ?? new Appearance();
            Font font = appearance.FontData.Resolve(owner.Font);
            int height = Lines.Length * font.Height + 6;
            Image image = appearance.ImageResolved;
            if (image != null)
                height = Math.Max(height, image.Height + 6);
            Height = height;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = ClientRectangle;
            Appearance appearance = owner.DisplayLayout.CaptionAppearance ?? new Appearance();
            if (!appearance.FillBackground(g, r))
            {
                using (Brush b = new System.Drawing.Drawing2D.LinearGradientBrush(r, Color.FromArgb(227, 239, 255), Color.FromArgb(175, 210, 255), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                    g.FillRectangle(b, r);
            }
            Image image = appearance.ImageResolved;
            if (image != null)
                g.DrawImage(image, 4, (r.Height - image.Height) / 2, image.Width, image.Height);
            Font font = appearance.FontData.Resolve(owner.Font);
            string[] lines = Lines;
            int top = (r.Height - lines.Length * font.Height) / 2;
            using (Brush brush = new SolidBrush(appearance.ForeColor.IsEmpty ? Color.Black : appearance.ForeColor))
            using (StringFormat format = appearance.CreateStringFormat(HAlign.Center, StringAlignment.Center))
            {
                for (int i = 0; i < lines.Length; i++)
                    g.DrawString(lines[i], font, brush, new RectangleF(0, top + i * font.Height, r.Width, font.Height), format);
            }
            ControlPaint.DrawBorder(g, r, Color.FromArgb(101, 147, 207), ButtonBorderStyle.Solid);
        }
    }

    /// <summary>
    /// The grid control: caption, rows of the bound list, layout and the events of binding.
    /// </summary>
    public abstract class UltraGridBase : Control, ISupportInitialize
    {
        internal readonly GridView View;
        private readonly GridCaption caption;
        private readonly RowsCollection rows;
        private readonly Dictionary<object, UltraGridRow> rowsByObject = new Dictionary<object, UltraGridRow>();
        private object dataSource;
        private IList list;
        private IBindingList bindingList;
        private bool rowsDirty;
        private bool layoutDirty;
        private bool rebuildPosted;
        private bool inInitializeLayout;
        private UltraGridRow lastActiveRow;
        private Control hookedEditor;
        internal int SuspendEvents;

        protected UltraGridBase()
        {
            DisplayLayout = new UltraGridLayout(this);
            rows = new RowsCollection(this);
            View = new GridView(this)
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoGenerateColumns = false,
                BackgroundColor = SystemColors.Window,
                BorderStyle = BorderStyle.None,
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize,
                Visible = false
            };
            caption = new GridCaption(this) { Dock = DockStyle.Top, Visible = false };
            Controls.Add(View);
            Controls.Add(caption);
            SetStyle(ControlStyles.ResizeRedraw, true);

            View.SelectionChanged += (s, e) => { if (SuspendEvents == 0) OnAfterSelectChange(); };
            View.CurrentCellChanged += View_CurrentCellChanged;
            View.CellBeginEdit += View_CellBeginEdit;
            View.EditingControlShowing += View_EditingControlShowing;
            View.CellValidating += View_CellValidating;
            View.CellEndEdit += View_CellEndEdit;
            View.RowValidating += View_RowValidating;
            View.Leave += View_Leave;
            View.CellDoubleClick += View_CellDoubleClick;
            View.ColumnHeaderMouseClick += View_ColumnHeaderMouseClick;
            View.KeyDown += View_KeyDown;
            View.CellFormatting += View_CellFormatting;
            View.CellPainting += View_CellPainting;
            View.DataError += (s, e) => e.ThrowException = false;
        }

        /// <summary>
        /// The layout: band, columns, override settings, value lists and appearances.
        /// </summary>
        public UltraGridLayout DisplayLayout { get; }

        /// <summary>
        /// The rows of the bound records.
        /// </summary>
        public RowsCollection Rows
        {
            get
            {
                if (rowsDirty)
                {
                    SyncRows();
                    RequestRebuild();
                }
                return rows;
            }
        }

        /// <summary>
        /// The caption shown above the rows; blank lines in it make the caption taller.
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                caption.UpdateSize();
            }
        }

        /// <summary>
        /// The list of records to show. Assigning it (again) binds the grid: InitializeLayout, then
        /// InitializeRow for each row.
        /// </summary>
        public object DataSource
        {
            get { return dataSource; }
            set { Bind(value); }
        }

        /// <summary>
        /// Raised after binding with the layout to set up.
        /// </summary>
        public event InitializeLayoutEventHandler InitializeLayout;

        /// <summary>
        /// Raised for each new row and whenever a row's data is reloaded.
        /// </summary>
        public event InitializeRowEventHandler InitializeRow;

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            caption.UpdateSize();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            caption.UpdateSize();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Mono makes the form's binding context on first use, which rebinds the inner grid
            // and ends any edit under way (a drop-down cell asks for it when it opens); have it
            // made now instead.
            if (View.BindingContext == null)
                View.BindingContext = new BindingContext();
            if (rowsDirty || layoutDirty)
                ApplyPending();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.Clear(SystemColors.Window);
            if (dataSource == null && DisplayLayout.NoDataSourceMessageEnabled == DefaultableBoolean.True && !string.IsNullOrEmpty(DisplayLayout.NoDataSourceMessageText))
            {
                Appearance appearance = DisplayLayout.NoDataSourceMessageAppearance ?? new Appearance();
                Rectangle r = new Rectangle(0, caption.Visible ? caption.Height : 0, Width, Height - (caption.Visible ? caption.Height : 0));
                using (Brush brush = new SolidBrush(appearance.ForeColor.IsEmpty ? SystemColors.GrayText : appearance.ForeColor))
                using (StringFormat format = appearance.CreateStringFormat(HAlign.Center, StringAlignment.Center))
                    e.Graphics.DrawString(DisplayLayout.NoDataSourceMessageText, appearance.FontData.Resolve(Font), brush, r, format);
            }
        }

        // ---- events the derived grid raises -------------------------------------------------

        internal virtual void OnAfterSelectChange() { }
        internal virtual void OnAfterRowActivate() { }
        internal virtual bool OnBeforeEnterEditMode() { return true; }
        internal virtual void OnAfterEnterEditMode() { }
        internal virtual bool OnBeforeExitEditMode(bool cancelling) { return true; }
        internal virtual bool OnBeforeRowUpdate() { return true; }
        internal virtual void OnAfterRowUpdate() { }
        internal virtual bool OnBeforeRowsDeleted() { return true; }
        internal virtual void OnDoubleClickRow() { }
        internal virtual void OnDoubleClickCell(UltraGridCell cell) { }
        internal virtual void OnClickCellButton() { }

        // ---- binding -------------------------------------------------------------------------

        private void Bind(object value)
        {
            if (bindingList != null)
                bindingList.ListChanged -= List_ListChanged;
            dataSource = value;
            list = value == null ? null : ListBindingHelper.GetList(value) as IList;
            bindingList = list as IBindingList;
            if (bindingList != null)
                bindingList.ListChanged += List_ListChanged;

            foreach (UltraGridRow row in rowsByObject.Values)
            {
                row.Valid = false;
                row.ViewRow = null;
            }
            rowsByObject.Clear();
            rows.Items = new List<UltraGridRow>();
            rows.ResetTemplateAddRow();
            DisplayLayout.Bands[0].Columns.BuildFrom(list == null ? null : ListBindingHelper.GetListItemProperties(list));

            inInitializeLayout = true;
            try
            {
                InitializeLayout?.Invoke(this, new InitializeLayoutEventArgs(DisplayLayout));
            }
            finally
            {
                inInitializeLayout = false;
            }
            SyncRows();
            RebuildView();
            Invalidate();
        }

        private void List_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke((Action)(() => List_ListChanged(sender, e)));
                return;
            }
            if (e.ListChangedType == ListChangedType.ItemChanged && list != null && e.NewIndex >= 0 && e.NewIndex < list.Count
                && list[e.NewIndex] != null && rowsByObject.TryGetValue(list[e.NewIndex], out UltraGridRow changed))
            {
                FireInitializeRow(changed);
                ReloadRowView(changed);
                return;
            }
            rowsDirty = true;
            RequestRebuild();
        }

        /// <summary>
        /// Matches the rows to the list: keeps the rows of records still there, makes rows for new
        /// records (raising InitializeRow for them) and retires the rest.
        /// </summary>
        private void SyncRows()
        {
            rowsDirty = false;
            List<UltraGridRow> result = new List<UltraGridRow>();
            List<UltraGridRow> created = new List<UltraGridRow>();
            HashSet<UltraGridRow> used = new HashSet<UltraGridRow>();
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    object record = list[i];
                    if (record == null)
                        continue;
                    if (!rowsByObject.TryGetValue(record, out UltraGridRow row) || used.Contains(row))
                    {
                        row = new UltraGridRow(this, record);
                        if (!rowsByObject.ContainsKey(record))
                            rowsByObject[record] = row;
                        created.Add(row);
                    }
                    row.ListIndex = i;
                    used.Add(row);
                    result.Add(row);
                }
            }
            foreach (KeyValuePair<object, UltraGridRow> pair in new List<KeyValuePair<object, UltraGridRow>>(rowsByObject))
            {
                if (!used.Contains(pair.Value))
                {
                    pair.Value.Valid = false;
                    pair.Value.ViewRow = null;
                    rowsByObject.Remove(pair.Key);
                }
            }
            rows.Items = result;
            foreach (UltraGridRow row in created)
                FireInitializeRow(row);
        }

        internal void FireInitializeRow(UltraGridRow row)
        {
            InitializeRow?.Invoke(this, new InitializeRowEventArgs(row));
            InvalidateRowView(row);
        }

        // ---- the Windows Forms view ------------------------------------------------------------

        /// <summary>
        /// Asks for the view to be rebuilt from the layout; done on the next turn of the message
        /// loop (or when the handle is made), so several setting changes rebuild once.
        /// </summary>
        internal void RequestRebuild()
        {
            layoutDirty = true;
            if (inInitializeLayout || !IsHandleCreated || rebuildPosted)
                return;
            rebuildPosted = true;
            BeginInvoke((Action)ApplyPending);
        }

        private void ApplyPending()
        {
            rebuildPosted = false;
            if (rowsDirty)
                SyncRows();
            if (layoutDirty)
                RebuildView();
        }

        /// <summary>
        /// Builds the DataGridView columns and rows from the layout and the rows, keeping the
        /// active and selected rows.
        /// </summary>
        private void RebuildView()
        {
            layoutDirty = false;
            SuspendEvents++;
            try
            {
                object activeRecord = ActiveRowInternal?.ListObject;
                string activeColumn = View.CurrentCell?.OwningColumn?.Name;
                List<object> selectedRecords = new List<object>();
                foreach (UltraGridRow row in SelectedRows())
                    selectedRecords.Add(row.ListObject);

                if (View.IsCurrentCellInEditMode)
                    View.CancelEdit();
                View.Rows.Clear();
                View.Columns.Clear();
                foreach (UltraGridRow row in rows.Items)
                    row.ViewRow = null;
                View.Visible = list != null;
                if (list == null)
                    return;

                ApplyOverride();
                BuildColumns();
                foreach (UltraGridRow row in SortedRows())
                {
                    int index = View.Rows.Add();
                    DataGridViewRow viewRow = View.Rows[index];
                    viewRow.Tag = row;
                    row.ViewRow = viewRow;
                    FillViewRow(row);
                }

                View.ClearSelection();
                UltraGridRow active = RowOf(activeRecord);
                if (active != null && active.ViewRow != null)
                {
                    int columnIndex = activeColumn != null && View.Columns.Contains(activeColumn) && View.Columns[activeColumn].Visible
                        ? View.Columns[activeColumn].Index : FirstVisibleColumn();
                    if (columnIndex >= 0)
                        View.CurrentCell = active.ViewRow.Cells[columnIndex];
                }
                else
                {
                    View.CurrentCell = null;
                }
                View.ClearSelection();
                foreach (object record in selectedRecords)
                {
                    UltraGridRow row = RowOf(record);
                    if (row?.ViewRow != null)
                        row.ViewRow.Selected = true;
                }
                lastActiveRow = ActiveRowInternal;
            }
            finally
            {
                SuspendEvents--;
            }
        }

        /// <summary>
        /// The current row of a record, or null.
        /// </summary>
        private UltraGridRow RowOf(object record)
        {
            return record != null && rowsByObject.TryGetValue(record, out UltraGridRow row) ? row : null;
        }

        private int FirstVisibleColumn()
        {
            foreach (DataGridViewColumn column in View.Columns)
                if (column.Visible)
                    return column.Index;
            return -1;
        }

        private void ApplyOverride()
        {
            UltraGridOverride o = DisplayLayout.Override;
            View.ReadOnly = o.AllowUpdate == DefaultableBoolean.False;
            View.RowHeadersVisible = o.RowSelectors != DefaultableBoolean.False;
            View.RowHeadersWidth = 24;
            View.MultiSelect = o.SelectTypeRow != SelectType.Single;
            View.SelectionMode = o.CellClickAction == CellClickAction.RowSelect ? DataGridViewSelectionMode.FullRowSelect
                : View.RowHeadersVisible ? DataGridViewSelectionMode.RowHeaderSelect : DataGridViewSelectionMode.CellSelect;
            View.EditMode = o.CellClickAction == CellClickAction.EditAndSelectText ? DataGridViewEditMode.EditOnEnter : DataGridViewEditMode.EditOnKeystrokeOrF2;
            View.AllowUserToResizeRows = o.RowSizing != RowSizing.Fixed;
            View.AllowUserToOrderColumns = o.AllowColMoving != AllowColMoving.NotAllowed;
            if (o.DefaultRowHeight > 0)
                View.RowTemplate.Height = o.DefaultRowHeight;
            View.AutoSizeColumnsMode = DisplayLayout.AutoFitStyle == AutoFitStyle.ResizeAllColumns
                ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
        }

        private void BuildColumns()
        {
            DataGridViewColumn lastVisible = null;
            foreach (UltraGridColumn column in DisplayLayout.Bands[0].Columns)
            {
                IValueListSource valueList = column.ValueList as IValueListSource;
                bool editable = !View.ReadOnly && column.CellActivation == Activation.AllowEdit;
                DataGridViewColumn viewColumn;
                if (valueList != null && editable)
                {
                    DataGridViewComboBoxColumn combo = new DataGridViewComboBoxColumn
                    {
                        DisplayStyle = column.ButtonDisplayStyle == ButtonDisplayStyle.Always ? DataGridViewComboBoxDisplayStyle.DropDownButton : DataGridViewComboBoxDisplayStyle.Nothing,
                        FlatStyle = FlatStyle.Flat
                    };
                    foreach (ValueListItem item in valueList.GetItems())
                        combo.Items.Add(item.DisplayText);
                    if (column.ValueList is ValueList fixedList)
                        combo.MaxDropDownItems = Math.Max(1, fixedList.MaxDropDownItems);
                    viewColumn = combo;
                }
                else if (valueList == null && column.IsBool)
                {
                    viewColumn = new DataGridViewCheckBoxColumn();
                }
                else
                {
                    viewColumn = new DataGridViewTextBoxColumn();
                }
                viewColumn.Name = column.Key;
                viewColumn.HeaderText = column.Header.Caption;
                viewColumn.Visible = !column.Hidden;
                viewColumn.ReadOnly = !editable;
                viewColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
                viewColumn.Tag = column;

                int preferred = column.RowLayoutColumnInfo.PreferredCellSize.Width;
                int minimum = Math.Max(column.MinWidth, column.RowLayoutColumnInfo.MinimumCellSize.Width);
                viewColumn.MinimumWidth = Math.Max(5, minimum);
                int width = column.Width > 0 ? column.Width : preferred > 0 ? preferred : 100;
                if (View.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill)
                    viewColumn.FillWeight = Math.Max(1, Math.Min(width, 10000));
                else
                    viewColumn.Width = Math.Max(viewColumn.MinimumWidth, width);

                HAlign headerAlign = column.Header.Appearance?.TextHAlign ?? HAlign.Default;
                if (headerAlign != HAlign.Default)
                    viewColumn.HeaderCell.Style.Alignment = AlignmentFor(headerAlign);

                View.Columns.Add(viewColumn);
                if (column.SortIndicator != SortIndicator.None)
                    viewColumn.HeaderCell.SortGlyphDirection = column.SortIndicator == SortIndicator.Ascending ? SortOrder.Ascending : SortOrder.Descending;
                if (viewColumn.Visible)
                    lastVisible = viewColumn;
            }
            if (DisplayLayout.AutoFitStyle == AutoFitStyle.ExtendLastColumn && lastVisible != null)
                lastVisible.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>
        /// The rows in display order: by the sorted columns, else in list order.
        /// </summary>
        private List<UltraGridRow> SortedRows()
        {
            List<UltraGridRow> result = new List<UltraGridRow>(rows.Items);
            List<UltraGridColumn> sortColumns = DisplayLayout.Bands[0].SortedColumns;
            if (sortColumns.Count == 0)
                return result;
            result.Sort((a, b) =>
            {
                foreach (UltraGridColumn column in sortColumns)
                {
                    int c = CompareValues(a.GetValue(column), b.GetValue(column));
                    if (c != 0)
                        return column.SortIndicator == SortIndicator.Descending ? -c : c;
                }
                return a.ListIndex.CompareTo(b.ListIndex);
            });
            return result;
        }

        private static int CompareValues(object a, object b)
        {
            if (a == null || b == null)
                return a == null ? (b == null ? 0 : -1) : 1;
            if (a.GetType() == b.GetType() && a is IComparable comparable)
                return comparable.CompareTo(b);
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCultureIgnoreCase);
        }

        private void FillViewRow(UltraGridRow row)
        {
            DataGridViewRow viewRow = row.ViewRow;
            if (viewRow == null)
                return;
            SuspendEvents++;
            try
            {
                foreach (DataGridViewCell viewCell in viewRow.Cells)
                {
                    UltraGridColumn column = (UltraGridColumn)viewCell.OwningColumn.Tag;
                    object value = row.GetValue(column);
                    viewCell.Value = viewCell is DataGridViewCheckBoxCell ? value : (object)DisplayText(column, value);
                    UltraGridCell cell = row.Cells.Existing(column.Key);
                    viewCell.ToolTipText = cell?.ToolTipText ?? string.Empty;
                }
            }
            finally
            {
                SuspendEvents--;
            }
        }

        internal void ReloadRowView(UltraGridRow row)
        {
            if (row.ViewRow != null && row.ViewRow.DataGridView == View)
            {
                FillViewRow(row);
                View.InvalidateRow(row.ViewRow.Index);
            }
        }

        internal void ReloadCellView(UltraGridCell cell)
        {
            DataGridViewRow viewRow = cell.Row.ViewRow;
            if (viewRow != null && viewRow.DataGridView == View && View.Columns.Contains(cell.Column.Key))
                viewRow.Cells[cell.Column.Key].ToolTipText = cell.ToolTipText ?? string.Empty;
        }

        internal void InvalidateRowView(UltraGridRow row)
        {
            if (row.ViewRow != null && row.ViewRow.DataGridView == View && row.ViewRow.Index >= 0)
                View.InvalidateRow(row.ViewRow.Index);
        }

        // ---- values and texts --------------------------------------------------------------------

        /// <summary>
        /// The text a column shows for a value: the value-list text when the list holds the value.
        /// </summary>
        internal static string DisplayText(UltraGridColumn column, object value)
        {
            if (value == null)
                return string.Empty;
            if (column.ValueList is IValueListSource valueList)
            {
                string text = Convert.ToString(value);
                foreach (ValueListItem item in valueList.GetItems())
                    if (Equals(item.DataValue, value) || Convert.ToString(item.DataValue) == text)
                        return item.DisplayText;
            }
            return Convert.ToString(value);
        }

        /// <summary>
        /// Position in the column's value list of the item showing that text; -1 when none.
        /// </summary>
        private static int IndexOfText(IValueListSource valueList, string text)
        {
            IList<ValueListItem> items = valueList.GetItems();
            for (int i = 0; i < items.Count; i++)
                if (items[i].DisplayText == text)
                    return i;
            return -1;
        }

        /// <summary>
        /// Converts an edited or assigned value to a property's type.
        /// </summary>
        internal static object ConvertTo(object value, Type type)
        {
            if (value == null || value == DBNull.Value)
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            if (type.IsInstanceOfType(value))
                return value;
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value is string text && text.Length == 0 && Nullable.GetUnderlyingType(type) != null)
                return null;
            TypeConverter converter = TypeDescriptor.GetConverter(target);
            if (converter.CanConvertFrom(value.GetType()))
                return converter.ConvertFrom(null, System.Globalization.CultureInfo.CurrentCulture, value);
            return Convert.ChangeType(value, target, System.Globalization.CultureInfo.CurrentCulture);
        }

        // ---- active row, cell and selection --------------------------------------------------

        internal UltraGridRow ActiveRowInternal
        {
            get
            {
                DataGridViewCell current = View.CurrentCell;
                return current == null || current.RowIndex < 0 ? null : View.Rows[current.RowIndex].Tag as UltraGridRow;
            }
        }

        internal UltraGridCell ActiveCellInternal
        {
            get
            {
                DataGridViewCell current = View.CurrentCell;
                UltraGridRow row = ActiveRowInternal;
                if (row == null || current.ColumnIndex < 0)
                    return null;
                return row.Cells[View.Columns[current.ColumnIndex].Name];
            }
        }

        internal bool IsActiveCell(UltraGridCell cell)
        {
            DataGridViewCell current = View.CurrentCell;
            return current != null && cell.Row.ViewRow != null && current.RowIndex == cell.Row.ViewRow.Index
                && View.Columns[current.ColumnIndex].Name == cell.Column.Key;
        }

        /// <summary>
        /// The selected rows, top to bottom.
        /// </summary>
        internal IEnumerable<UltraGridRow> SelectedRows()
        {
            List<DataGridViewRow> selected = new List<DataGridViewRow>();
            foreach (DataGridViewRow viewRow in View.SelectedRows)
                selected.Add(viewRow);
            selected.Sort((a, b) => a.Index.CompareTo(b.Index));
            List<UltraGridRow> result = new List<UltraGridRow>();
            foreach (DataGridViewRow viewRow in selected)
                if (viewRow.Tag is UltraGridRow row)
                    result.Add(row);
            return result;
        }

        internal void SelectRow(UltraGridRow row, bool value)
        {
            if (row.ViewRow == null || row.ViewRow.DataGridView != View)
                return;
            if (value && !View.MultiSelect)
            {
                SuspendEvents++;
                try { View.ClearSelection(); }
                finally { SuspendEvents--; }
            }
            row.ViewRow.Selected = value;
        }

        /// <summary>
        /// Writes a row's pending edits to its record, unless BeforeRowUpdate cancels (which
        /// discards them), then raises AfterRowUpdate and InitializeRow.
        /// </summary>
        internal void CommitRow(UltraGridRow row)
        {
            if (row == null || !row.IsDirty)
                return;
            if (!OnBeforeRowUpdate())
            {
                row.Pending.Clear();
                ReloadRowView(row);
                return;
            }
            Dictionary<string, object> pending = new Dictionary<string, object>(row.Pending);
            row.Pending.Clear();
            foreach (KeyValuePair<string, object> edit in pending)
            {
                UltraGridColumn column = DisplayLayout.Bands[0].Columns.Find(edit.Key);
                if (column?.Property != null && !column.Property.IsReadOnly)
                    column.Property.SetValue(row.ListObject, edit.Value);
            }
            OnAfterRowUpdate();
            FireInitializeRow(row);
            ReloadRowView(row);
        }

        /// <summary>
        /// Moves the active cell one row down in the same column.
        /// </summary>
        internal void MoveBelow()
        {
            DataGridViewCell current = View.CurrentCell;
            if (current == null || current.RowIndex + 1 >= View.Rows.Count)
                return;
            View.CurrentCell = View.Rows[current.RowIndex + 1].Cells[current.ColumnIndex];
        }

        /// <summary>
        /// Deletes the selected rows' records from the list after BeforeRowsDeleted and the user's
        /// confirmation.
        /// </summary>
        private void DeleteSelectedRows()
        {
            UltraGridOverride o = DisplayLayout.Override;
            bool allowed = o.AllowDelete == DefaultableBoolean.True || (o.AllowDelete == DefaultableBoolean.Default && o.AllowUpdate != DefaultableBoolean.False);
            List<UltraGridRow> selected = new List<UltraGridRow>(SelectedRows());
            if (!allowed || list == null || list.IsReadOnly || list.IsFixedSize || selected.Count == 0)
                return;
            if (!OnBeforeRowsDeleted())
                return;
            // The confirmation box appears whenever BeforeRowsDeleted does not cancel, because
            // that hook returns only a bool and gives its handler no way to turn the prompt off.
            // In Infragistics, a BeforeRowsDeleted handler can hide this prompt by setting
            // DisplayPromptMsg to false.
            if (MessageBox.Show(this,
                    "You have selected " + selected.Count + " row(s) for deletion." + Environment.NewLine + "Choose Yes to delete the row(s) or No to exit.",
                    "Delete Rows", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            foreach (UltraGridRow row in selected)
                list.Remove(row.ListObject);
            if (bindingList == null)
            {
                rowsDirty = true;
                RequestRebuild();
            }
        }

        // ---- DataGridView events ---------------------------------------------------------------

        private void View_CurrentCellChanged(object sender, EventArgs e)
        {
            UltraGridRow active = ActiveRowInternal;
            UltraGridRow previous = lastActiveRow;
            lastActiveRow = active;
            if (SuspendEvents > 0 || active == previous)
                return;
            // Leaving a row writes its edits (Mono's grid raises no RowValidating).
            if (previous != null && previous.Valid)
                CommitRow(previous);
            if (active != null)
                OnAfterRowActivate();
        }

        private void View_Leave(object sender, EventArgs e)
        {
            if (SuspendEvents > 0)
                return;
            if (View.IsCurrentCellInEditMode)
                View.EndEdit();
            CommitRow(ActiveRowInternal);
        }

        private void View_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (SuspendEvents > 0)
                return;
            if (!OnBeforeEnterEditMode())
            {
                e.Cancel = true;
                return;
            }
            UltraGridColumn column = View.Columns[e.ColumnIndex].Tag as UltraGridColumn;
            UltraGridRow row = View.Rows[e.RowIndex].Tag as UltraGridRow;
            if (column?.ValueList is IValueListSource valueList && row != null)
                column.ValueList.SelectedItemIndex = IndexOfText(valueList, DisplayText(column, row.GetValue(column)));
        }

        private void View_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (hookedEditor != null)
            {
                hookedEditor.KeyDown -= Editor_KeyDown;
                if (hookedEditor is ComboBox oldCombo)
                {
                    oldCombo.SelectedIndexChanged -= Editor_SelectedIndexChanged;
                    oldCombo.DropDown -= Editor_DropDown;
                }
            }
            hookedEditor = e.Control ?? View.EditingControl;
            if (hookedEditor != null)
                hookedEditor.KeyDown += Editor_KeyDown;
            if (hookedEditor is ComboBox combo)
            {
                combo.SelectedIndexChanged += Editor_SelectedIndexChanged;
                combo.DropDown += Editor_DropDown;
            }
            if (SuspendEvents == 0)
                OnAfterEnterEditMode();
        }

        private void Editor_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
        }

        private void Editor_SelectedIndexChanged(object sender, EventArgs e)
        {
            UltraGridCell cell = ActiveCellInternal;
            if (cell?.Column.ValueList != null && sender is ComboBox combo)
                cell.Column.ValueList.SelectedItemIndex = combo.SelectedIndex;
        }

        private void Editor_DropDown(object sender, EventArgs e)
        {
            if (ActiveCellInternal != null && SuspendEvents == 0)
                OnClickCellButton();
        }

        private void View_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (SuspendEvents > 0 || !View.IsCurrentCellInEditMode)
                return;
            UltraGridColumn column = View.Columns[e.ColumnIndex].Tag as UltraGridColumn;
            if (column?.ValueList is IValueListSource valueList)
                column.ValueList.SelectedItemIndex = IndexOfText(valueList, Convert.ToString(e.FormattedValue));
            if (!OnBeforeExitEditMode(false))
                e.Cancel = true;
        }

        private void View_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (SuspendEvents > 0 || e.RowIndex < 0)
                return;
            UltraGridRow row = View.Rows[e.RowIndex].Tag as UltraGridRow;
            UltraGridColumn column = View.Columns[e.ColumnIndex].Tag as UltraGridColumn;
            if (row == null || column?.Property == null)
                return;
            object shown = View.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            object value = shown;
            if (column.ValueList is IValueListSource valueList)
            {
                string text = Convert.ToString(shown);
                foreach (ValueListItem item in valueList.GetItems())
                {
                    if (item.DisplayText == text)
                    {
                        value = item.DataValue;
                        break;
                    }
                }
            }
            object converted;
            try
            {
                converted = ConvertTo(value, column.Property.PropertyType);
            }
            catch (Exception)
            {
                FillViewRow(row);
                return;
            }
            if (!Equals(converted, row.GetValue(column)))
                row.Pending[column.Key] = converted;
        }

        private void View_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (SuspendEvents > 0 || e.RowIndex < 0 || e.RowIndex >= View.Rows.Count)
                return;
            CommitRow(View.Rows[e.RowIndex].Tag as UltraGridRow);
        }

        private void View_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || !(View.Rows[e.RowIndex].Tag is UltraGridRow row))
                return;
            if (e.ColumnIndex >= 0)
                OnDoubleClickCell(row.Cells[View.Columns[e.ColumnIndex].Name]);
            OnDoubleClickRow();
        }

        private void View_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            HeaderClickAction action = DisplayLayout.Override.HeaderClickAction;
            if (e.Button != MouseButtons.Left || e.ColumnIndex < 0 || !(View.Columns[e.ColumnIndex].Tag is UltraGridColumn column))
                return;
            SortIndicator next = column.SortIndicator == SortIndicator.Ascending ? SortIndicator.Descending : SortIndicator.Ascending;
            if (!(action == HeaderClickAction.SortMulti && (ModifierKeys & Keys.Control) == Keys.Control))
            {
                foreach (UltraGridColumn other in new List<UltraGridColumn>(DisplayLayout.Bands[0].SortedColumns))
                    if (other != column)
                        other.SortIndicator = SortIndicator.None;
            }
            column.SortIndicator = next;
        }

        private void View_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
            if (!e.Handled && e.KeyCode == Keys.Delete && !View.IsCurrentCellInEditMode)
            {
                DeleteSelectedRows();
                e.Handled = true;
            }
        }

        private void View_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !(View.Rows[e.RowIndex].Tag is UltraGridRow row) || !(View.Columns[e.ColumnIndex].Tag is UltraGridColumn column))
                return;
            UltraGridCell cell = row.Cells.Existing(column.Key);
            Appearance appearance = Appearance.Merge(cell != null && cell.HasAppearance ? cell.Appearance : null, column.CellAppearance);
            if (!appearance.ForeColor.IsEmpty)
                e.CellStyle.ForeColor = appearance.ForeColor;
            if (!appearance.BackColor.IsEmpty && appearance.BackColor.A > 0)
                e.CellStyle.BackColor = appearance.BackColor;
            if (appearance.TextHAlign != HAlign.Default)
                e.CellStyle.Alignment = AlignmentFor(appearance.TextHAlign);
            Font font = appearance.FontData.Resolve(e.CellStyle.Font ?? Font);
            if (font != (e.CellStyle.Font ?? Font))
                e.CellStyle.Font = font;
        }

        private void View_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !(View.Rows[e.RowIndex].Tag is UltraGridRow row) || !(View.Columns[e.ColumnIndex].Tag is UltraGridColumn column))
                return;
            UltraGridCell cell = row.Cells.Existing(column.Key);
            Appearance appearance = Appearance.Merge(cell != null && cell.HasAppearance ? cell.Appearance : null, column.CellAppearance);
            if (appearance.ImageBackground == null && appearance.ForegroundAlpha != Alpha.Transparent)
                return;
            const DataGridViewPaintParts content = DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ContentForeground;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~content);
            Image image = appearance.ImageBackground;
            if (image != null)
            {
                Rectangle bounds = e.CellBounds;
                float scale = Math.Min(1f, Math.Min((bounds.Width - 2) / (float)image.Width, (bounds.Height - 2) / (float)image.Height));
                int w = Math.Max(1, (int)(image.Width * scale));
                int h = Math.Max(1, (int)(image.Height * scale));
                e.Graphics.DrawImage(image, bounds.X + (bounds.Width - w) / 2, bounds.Y + (bounds.Height - h) / 2, w, h);
            }
            if (appearance.ForegroundAlpha != Alpha.Transparent)
                e.Paint(e.ClipBounds, content);
            e.Handled = true;
        }

        private static DataGridViewContentAlignment AlignmentFor(HAlign align)
        {
            switch (align)
            {
                case HAlign.Center: return DataGridViewContentAlignment.MiddleCenter;
                case HAlign.Right: return DataGridViewContentAlignment.MiddleRight;
                default: return DataGridViewContentAlignment.MiddleLeft;
            }
        }
    }
}
