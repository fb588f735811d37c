// Stands in for the layout objects of the vendor's Infragistics.Win.UltraWinGrid grid: the display
// layout with its override settings, group-by box, value lists and named appearances, the band, its
// columns (key, caption, hidden, widths, activation, value list, sort, cell appearance) and its
// summaries. How far it goes: the band's columns are made from the properties of the bound records;
// the stand-in grid builds its Windows Forms columns from them and rebuilds when a column setting
// changes after binding. Only one band (no child bands); summaries are kept but not shown; settings
// for parts the stand-in does not draw (group-by box, filter row, add row, scroll regions) are kept.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Behaviour settings that apply to the whole grid.
    /// </summary>
    public class UltraGridOverride
    {
        public AllowAddNew AllowAddNew { get; set; }
        public AllowColMoving AllowColMoving { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }

        /// <summary>
        /// False makes every cell read-only.
        /// </summary>
        public DefaultableBoolean AllowUpdate { get; set; }

        /// <summary>
        /// Whether Delete removes the selected rows; Default follows AllowUpdate.
        /// </summary>
        public DefaultableBoolean AllowDelete { get; set; }

        public UIElementBorderStyle BorderStyleHeader { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public int CellPadding { get; set; }
        public FilterEvaluationTrigger FilterEvaluationTrigger { get; set; }
        public FilterOperandStyle FilterOperandStyle { get; set; }
        public FilterOperatorDefaultValue FilterOperatorDefaultValue { get; set; }
        public FilterUIType FilterUIType { get; set; }
        public FilterClearButtonLocation FilterClearButtonLocation { get; set; }
        public int FilterRowSpacingAfter { get; set; }
        public DefaultableBoolean GroupByColumnsHidden { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public RowSelectorHeaderStyle RowSelectorHeaderStyle { get; set; }

        /// <summary>
        /// Whether the row selector column shows at the left of the rows.
        /// </summary>
        public DefaultableBoolean RowSelectors { get; set; }

        public RowSizing RowSizing { get; set; }
        public SelectType SelectTypeRow { get; set; }
        public SpecialRowSeparator SpecialRowSeparator { get; set; }
        public int SpecialRowSeparatorHeight { get; set; }
        public SummaryDisplayAreas SummaryDisplayArea { get; set; }
        public DefaultableBoolean SummaryFooterCaptionVisible { get; set; }
        public int SummaryFooterSpacingBefore { get; set; }
        public int SummaryFooterSpacingAfter { get; set; }
        public string TemplateAddRowPrompt { get; set; }
        public int TemplateAddRowSpacingAfter { get; set; }

        /// <summary>
        /// Height of the rows in pixels; 0 keeps the default.
        /// </summary>
        public int DefaultRowHeight { get; set; }
    }

    /// <summary>
    /// Settings of the group-by box (kept; the stand-in has no group-by box).
    /// </summary>
    public class GroupByBox
    {
        public bool Hidden { get; set; }
        public string Prompt { get; set; }
        public Appearance PromptAppearance { get; set; }
        public GroupByBoxStyle Style { get; set; }
    }

    /// <summary>
    /// Settings of the empty area below the rows (kept).
    /// </summary>
    public class EmptyRowSettings
    {
        public EmptyRowStyle Style { get; set; }
    }

    /// <summary>
    /// The value lists of a layout, by key.
    /// </summary>
    public class ValueListsCollection
    {
        private readonly List<ValueList> lists = new List<ValueList>();

        public bool Exists(string key)
        {
            return Find(key) != null;
        }

        /// <summary>
        /// Makes and returns a new empty list with that key.
        /// </summary>
        public ValueList Add(string key)
        {
            ValueList list = new ValueList(key);
            lists.Add(list);
            return list;
        }

        public void Remove(string key)
        {
            lists.Remove(Find(key));
        }

        public ValueList this[string key]
        {
            get
            {
                ValueList list = Find(key);
                if (list == null)
                    throw new KeyNotFoundException("No value list with key '" + key + "'.");
                return list;
            }
        }

        private ValueList Find(string key)
        {
            return lists.Find(l => l.Key == key);
        }
    }

    /// <summary>
    /// The named appearances of a layout.
    /// </summary>
    public class AppearancesCollection
    {
        private readonly Dictionary<string, Appearance> appearances = new Dictionary<string, Appearance>();

        public bool Exists(string key)
        {
            return appearances.ContainsKey(key);
        }

        /// <summary>
        /// Makes and returns a new appearance with that key.
        /// </summary>
        public Appearance Add(string key)
        {
            Appearance appearance = new Appearance(key);
            appearances.Add(key, appearance);
            return appearance;
        }

        public Appearance this[string key]
        {
            get { return appearances[key]; }
        }
    }

    /// <summary>
    /// How the grid looks and behaves: one band, override settings, value lists and appearances.
    /// </summary>
    public class UltraGridLayout
    {
        private AutoFitStyle autoFitStyle;

        internal UltraGridLayout(UltraGridBase grid)
        {
            Grid = grid;
            Bands = new BandsCollection(this);
        }

        /// <summary>
        /// The grid this layout belongs to.
        /// </summary>
        public UltraGridBase Grid { get; }

        public BandsCollection Bands { get; }

        /// <summary>
        /// The grid's rows.
        /// </summary>
        public RowsCollection Rows
        {
            get { return Grid.Rows; }
        }

        public UltraGridOverride Override { get; } = new UltraGridOverride();

        public GroupByBox GroupByBox { get; } = new GroupByBox();

        /// <summary>
        /// Appearance of the caption above the grid; its Image is drawn at the caption's left.
        /// </summary>
        public Appearance CaptionAppearance { get; set; }

        public ValueListsCollection ValueLists { get; } = new ValueListsCollection();

        public AppearancesCollection Appearances { get; } = new AppearancesCollection();

        public AutoFitStyle AutoFitStyle
        {
            get { return autoFitStyle; }
            set { autoFitStyle = value; Grid.RequestRebuild(); }
        }

        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public RowConnectorStyle RowConnectorStyle { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
        public EmptyRowSettings EmptyRowSettings { get; } = new EmptyRowSettings();

        /// <summary>
        /// Appearance of the message shown while no data source is bound.
        /// </summary>
        public Appearance NoDataSourceMessageAppearance { get; set; }

        /// <summary>
        /// True shows NoDataSourceMessageText while no data source is bound.
        /// </summary>
        public DefaultableBoolean NoDataSourceMessageEnabled { get; set; }

        public string NoDataSourceMessageText { get; set; }
    }

    /// <summary>
    /// The bands of a layout; the stand-in has one.
    /// </summary>
    public class BandsCollection
    {
        private readonly UltraGridBand band;

        internal BandsCollection(UltraGridLayout layout)
        {
            band = new UltraGridBand(layout);
        }

        public UltraGridBand this[int index]
        {
            get
            {
                if (index != 0)
                    throw new ArgumentOutOfRangeException(nameof(index), "The grid has one band.");
                return band;
            }
        }
    }

    /// <summary>
    /// The columns, row layout style and summaries of the bound records.
    /// </summary>
    public class UltraGridBand
    {
        internal readonly List<UltraGridColumn> SortedColumns = new List<UltraGridColumn>();

        internal UltraGridBand(UltraGridLayout layout)
        {
            Layout = layout;
            Columns = new ColumnsCollection(this);
        }

        public UltraGridLayout Layout { get; }

        public ColumnsCollection Columns { get; }

        /// <summary>
        /// Row layout style (kept; cells are laid out side by side).
        /// </summary>
        public RowLayoutStyle RowLayoutStyle { get; set; }

        public SummarySettingsCollection Summaries { get; } = new SummarySettingsCollection();
    }

    /// <summary>
    /// The columns of a band, by key, in the order of the record's properties.
    /// </summary>
    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly UltraGridBand band;
        private readonly List<UltraGridColumn> columns = new List<UltraGridColumn>();

        internal ColumnsCollection(UltraGridBand band)
        {
            this.band = band;
        }

        /// <summary>
        /// The column with that key; throws when there is none.
        /// </summary>
        public UltraGridColumn this[string key]
        {
            get
            {
                UltraGridColumn column = Find(key);
                if (column == null)
                    throw new KeyNotFoundException("No column with key '" + key + "'.");
                return column;
            }
        }

        public bool Exists(string key)
        {
            return Find(key) != null;
        }

        internal UltraGridColumn Find(string key)
        {
            return columns.Find(c => c.Key == key);
        }

        /// <summary>
        /// Makes the columns match the bound records' properties, keeping the settings of
        /// columns that stay. Properties that hold lists (child bands) get no column.
        /// </summary>
        internal void BuildFrom(PropertyDescriptorCollection properties)
        {
            List<UltraGridColumn> result = new List<UltraGridColumn>();
            if (properties != null)
            {
                foreach (PropertyDescriptor property in properties)
                {
                    if (property.PropertyType != typeof(string) && typeof(IList).IsAssignableFrom(property.PropertyType))
                        continue;
                    UltraGridColumn column = Find(property.Name) ?? new UltraGridColumn(band, property.Name);
                    column.Property = property;
                    result.Add(column);
                }
            }
            band.SortedColumns.RemoveAll(c => !result.Contains(c));
            columns.Clear();
            columns.AddRange(result);
        }

        public IEnumerator<UltraGridColumn> GetEnumerator()
        {
            return columns.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// The header of a column.
    /// </summary>
    public class ColumnHeader
    {
        private readonly UltraGridColumn column;
        private string caption;

        internal ColumnHeader(UltraGridColumn column)
        {
            this.column = column;
        }

        /// <summary>
        /// The header text; the column key until set.
        /// </summary>
        public string Caption
        {
            get { return caption ?? column.Key; }
            set { caption = value; column.Changed(); }
        }

        public Appearance Appearance { get; set; } = new Appearance();
    }

    /// <summary>
    /// Preferred and minimum cell sizes of a column; their widths size the column.
    /// </summary>
    public class RowLayoutColumnInfo
    {
        private readonly UltraGridColumn column;
        private Size preferredCellSize;
        private Size minimumCellSize;

        internal RowLayoutColumnInfo(UltraGridColumn column)
        {
            this.column = column;
        }

        public Size PreferredCellSize
        {
            get { return preferredCellSize; }
            set { preferredCellSize = value; column.Changed(); }
        }

        public Size MinimumCellSize
        {
            get { return minimumCellSize; }
            set { minimumCellSize = value; column.Changed(); }
        }
    }

    /// <summary>
    /// A column of the band, bound to one property of the records.
    /// </summary>
    public class UltraGridColumn
    {
        private bool hidden;
        private Activation cellActivation;
        private IValueList valueList;
        private ColumnStyle style;
        private ButtonDisplayStyle buttonDisplayStyle;
        private SortIndicator sortIndicator;
        private int width;
        private int minWidth;
        private Appearance cellAppearance;

        internal UltraGridColumn(UltraGridBand band, string key)
        {
            Band = band;
            Key = key;
            Header = new ColumnHeader(this);
            RowLayoutColumnInfo = new RowLayoutColumnInfo(this);
        }

        internal PropertyDescriptor Property;

        public string Key { get; }

        public UltraGridBand Band { get; }

        public UltraGridLayout Layout
        {
            get { return Band.Layout; }
        }

        public ColumnHeader Header { get; }

        public RowLayoutColumnInfo RowLayoutColumnInfo { get; }

        public bool Hidden
        {
            get { return hidden; }
            set { hidden = value; Changed(); }
        }

        /// <summary>
        /// AllowEdit lets the cells be edited; the other values make them read-only.
        /// </summary>
        public Activation CellActivation
        {
            get { return cellActivation; }
            set { cellActivation = value; Changed(); }
        }

        /// <summary>
        /// The appearance of the column's cells (alignment, colours, bold).
        /// </summary>
        public Appearance CellAppearance
        {
            get { return cellAppearance ?? (cellAppearance = new Appearance()); }
            set { cellAppearance = value; Changed(); }
        }

        public CellDisplayStyle CellDisplayStyle { get; set; }

        public ButtonDisplayStyle ButtonDisplayStyle
        {
            get { return buttonDisplayStyle; }
            set { buttonDisplayStyle = value; Changed(); }
        }

        /// <summary>
        /// The value new rows start with.
        /// </summary>
        public object DefaultCellValue { get; set; }

        public ColumnStyle Style
        {
            get { return style; }
            set { style = value; Changed(); }
        }

        /// <summary>
        /// The list whose display texts the cells show for their values, and which an editable
        /// cell offers in a drop-down.
        /// </summary>
        public IValueList ValueList
        {
            get { return valueList; }
            set { valueList = value; Changed(); }
        }

        public DefaultableBoolean AllowGroupBy { get; set; }

        public AllowRowSummaries AllowRowSummaries { get; set; }

        /// <summary>
        /// Sorts the rows by this column.
        /// </summary>
        public SortIndicator SortIndicator
        {
            get { return sortIndicator; }
            set
            {
                sortIndicator = value;
                Band.SortedColumns.Remove(this);
                if (value != SortIndicator.None)
                    Band.SortedColumns.Add(this);
                Changed();
            }
        }

        public FilterOperatorLocation FilterOperatorLocation { get; set; }

        /// <summary>
        /// Width in pixels; 0 leaves the width to the preferred cell size or the default.
        /// </summary>
        public int Width
        {
            get { return width; }
            set { width = value; Changed(); }
        }

        public int MinWidth
        {
            get { return minWidth; }
            set { minWidth = value; Changed(); }
        }

        /// <summary>
        /// Sets Width to fit the header and the longest cell text.
        /// </summary>
        public void PerformAutoResize()
        {
            UltraGridBase grid = Layout.Grid;
            int result = TextRenderer.MeasureText(Header.Caption ?? string.Empty, grid.Font).Width + 24;
            foreach (UltraGridRow row in grid.Rows)
                result = Math.Max(result, TextRenderer.MeasureText(row.Cells[Key].Text, grid.Font).Width + 12);
            Width = result;
        }

        internal void Changed()
        {
            Layout.Grid.RequestRebuild();
        }

        internal bool IsBool
        {
            get { return Property != null && (Property.PropertyType == typeof(bool) || Property.PropertyType == typeof(bool?)); }
        }
    }

    /// <summary>
    /// A summary of a column's values (kept; the stand-in shows no summary footer).
    /// </summary>
    public class SummarySettings
    {
        internal SummarySettings(string key)
        {
            Key = key;
        }

        internal string Key { get; }

        public string DisplayFormat { get; set; }

        public Appearance Appearance { get; set; }
    }

    /// <summary>
    /// The summaries of a band, by key.
    /// </summary>
    public class SummarySettingsCollection
    {
        private readonly List<SummarySettings> summaries = new List<SummarySettings>();

        public bool Exists(string key)
        {
            return summaries.Exists(s => s.Key == key);
        }

        public SummarySettings Add(string key, SummaryType summaryType, UltraGridColumn sourceColumn)
        {
            SummarySettings summary = new SummarySettings(key);
            summaries.Add(summary);
            return summary;
        }
    }
}
