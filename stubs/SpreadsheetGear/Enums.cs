// Stand-in for the SpreadsheetGear workbook library (the vendor's engine is not served by any
// registry). This file holds the enumerations the PrineLin parts name, with only the members they
// use (plus the few a file read back can produce). The numbers are this stand-in's own.
namespace SpreadsheetGear
{
    public enum HAlign { General, Left, Center, Right, Fill, Justify, CenterAcrossSelection, Distributed }

    public enum VAlign { Top, Center, Bottom, Justify, Distributed }

    public enum LineStyle { None, Continuous, DashDotDot, Double }

    public enum BorderWeight { Hairline, Thin, Medium, Thick }

    public enum BordersIndex { EdgeLeft, EdgeTop, EdgeBottom, EdgeRight }

    public enum FindLookIn { Values }

    public enum LookAt { Part, Whole }

    public enum SearchOrder { ByRows }

    public enum SearchDirection { Next }

    public enum SheetVisibility { Visible, Hidden }

    /// <summary>What a cell holds: nothing, a number, text, a logical or an error.</summary>
    public enum ValueType { Empty, Number, Text, Logical, Error }

    /// <summary>Zero suspends recalculation; Automatic recalculates whenever a value is read.</summary>
    public enum Calculation { Manual = 0, Automatic = 1 }

    /// <summary>Text rotations, in the degrees that IRange.Orientation reads.</summary>
    public static class RightAngleRotation { public const int None = 0; }

    public enum UnderlineStyle { None, Single, Double }

    public enum PasteType { All, Values, ColumnWidths, FormulasAndNumberFormats }

    public enum PasteOperation { None }

    public enum Pattern { None, Solid, LightUp, LightDown }

    public enum FormatConditionType { Expression }

    public enum FormatConditionOperator { Between, Equal }

    public enum DeleteShiftDirection { Up }

    public enum InsertShiftDirection { Down }

    public enum SortOrder { Ascending, Descending }

    public enum SortOrientation { Rows }

    public enum SortDataOption { TextAsNumbers }

    /// <summary>File kinds; every kind is written as an Office Open XML workbook.</summary>
    public enum FileFormat { OpenXMLWorkbook, XLSM, Excel8 }

    public enum PageBreak { None, Manual }
}

namespace SpreadsheetGear.Advanced.Cells
{
    /// <summary>The members of SpreadsheetGear.ValueType, in the same order (CellValue casts one to the other).</summary>
    public enum ValueType { Empty, Number, Text, Logical, Error }
}

namespace SpreadsheetGear.Shapes
{
    public enum ShapeType { AutoShape, Picture, FormControl }

    public enum FormControlType { None, DropDown }

    public enum Placement { MoveAndSize }
}

namespace SpreadsheetGear.Commands
{
    public enum CommandUndoSupport { RedoOnly }
}
