// Stands in for the settings enums of the vendor's Infragistics.Win.UltraWinGrid grid. How far it
// goes: only the values the forms set exist. The stand-in grid acts on CellClickAction,
// SelectType, HeaderClickAction, AutoFitStyle, Activation, ColumnStyle, ButtonDisplayStyle,
// RowSizing, SortIndicator and RefreshRow; the others are kept on the layout and not acted on
// (the stand-in has no group-by box, filter row, add row, summary footer or scroll regions).
using System;

namespace Infragistics.Win.UltraWinGrid
{
    public enum GroupByBoxStyle { Default, Compact }

    /// <summary>
    /// ResizeAllColumns shares the grid width among the columns; ExtendLastColumn widens the last.
    /// </summary>
    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }

    public enum RowSizing { Default, Fixed }

    /// <summary>
    /// RowSelect selects whole rows on click; EditAndSelectText starts editing on click.
    /// </summary>
    public enum CellClickAction { Default, RowSelect, CellSelect, EditAndSelectText }

    public enum CellDisplayStyle { Default, FormattedText, PlainText }

    /// <summary>
    /// Always shows a column's drop-down button on every cell, not only while editing.
    /// </summary>
    public enum ButtonDisplayStyle { Default, Always }

    /// <summary>
    /// Whether cells of a column can be edited.
    /// </summary>
    public enum Activation { AllowEdit, NoEdit, Disabled }

    public enum ColumnStyle { Default, DropDownList }

    public enum AllowRowSummaries { Default, False }

    public enum SortIndicator { None, Ascending, Descending }

    public enum FilterOperatorLocation { Default, WithOperand }

    public enum SummaryType { Count }

    /// <summary>
    /// ReloadData re-reads the row from its record (and raises InitializeRow, since the data may
    /// have changed); FireInitializeRow only raises InitializeRow and repaints.
    /// </summary>
    public enum RefreshRow { ReloadData, FireInitializeRow }

    public enum AllowAddNew { Default, No }

    public enum AllowColMoving { Default, NotAllowed }

    public enum FilterEvaluationTrigger { Default, OnCellValueChange }

    public enum FilterOperandStyle { Default, Lists, LabelText }

    public enum FilterOperatorDefaultValue { Default, Contains, Equals }

    public enum FilterUIType { Default, FilterRow }

    /// <summary>
    /// What clicking a column header does: sort by that column (SortMulti keeps the other sorted
    /// columns while Ctrl is held).
    /// </summary>
    public enum HeaderClickAction { Default, SortSingle, SortMulti }

    public enum RowSelectorHeaderStyle { Default, SeparateElement, ColumnChooserButton }

    /// <summary>
    /// Single allows one selected row at a time; Extended allows several.
    /// </summary>
    public enum SelectType { Default, Single, Extended }

    [Flags]
    public enum SummaryDisplayAreas { None = 0, InGroupByRows = 1, BottomFixed = 2 }

    public enum RowConnectorStyle { Default, None }

    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }

    public enum ScrollStyle { Deferred, Immediate }

    public enum ViewStyleBand { Default, OutlookGroupBy }

    public enum FilterClearButtonLocation { Default, Cell, RowAndCell }

    [Flags]
    public enum SpecialRowSeparator { None = 0, Headers = 1, FilterRow = 2, TemplateAddRow = 4, FixedRows = 8, SummaryRow = 16 }

    public enum EmptyRowStyle { Default, AlignWithDataRows }

    public enum RowLayoutStyle { None, GroupLayout }

    /// <summary>
    /// Actions a form can ask the grid to perform.
    /// </summary>
    public enum UltraGridAction { CommitRow, BelowCell, ExitEditMode }
}
