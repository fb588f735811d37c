// Stand-in for the SpreadsheetGear workbook library: conditional formats of a range, kept as
// ClosedXML conditional formats ("formula is true" rules with fill, pattern and border styles);
// a rule for whole rows or columns covers them as far as the sheet's used cells reach.
using System.Collections.Generic;
using System.Linq;
using ClosedXML.Excel;

namespace SpreadsheetGear
{
    public interface IFormatConditions
    {
        int Count { get; }
        IFormatCondition this[int index] { get; }
        IFormatCondition Add(FormatConditionType type, FormatConditionOperator conditionOperator, string formula1, string formula2);
        void Delete();
    }

    public interface IFormatCondition
    {
        string Formula1 { get; }
        string Formula2 { get; }
        IInterior Interior { get; }
        IBorders Borders { get; }
        bool StopIfTrue { get; set; }
        void Delete();
    }

}

namespace SpreadsheetGear.Implementation
{
    internal sealed class FormatConditionCollection : IFormatConditions
    {
        private readonly Range range;

        internal FormatConditionCollection(Range range) { this.range = range; }

        private bool Touches(IXLConditionalFormat cf)
        {
            return cf.Ranges.Any(r =>
            {
                var a = r.RangeAddress;
                return range.Areas.Any(x => a.FirstAddress.RowNumber - 1 <= x[2] && a.LastAddress.RowNumber - 1 >= x[0]
                    && a.FirstAddress.ColumnNumber - 1 <= x[3] && a.LastAddress.ColumnNumber - 1 >= x[1]);
            });
        }

        private List<IXLConditionalFormat> Matching()
        {
            return range.Sheet.XL.ConditionalFormats.Where(Touches).ToList();
        }

        public int Count { get { return Matching().Count; } }

        public IFormatCondition this[int index] { get { return new FormatCondition(range.Sheet, Matching()[index]); } }

        /// <summary>
        /// Adds a rule that formats the range's cells wherever formula1 is true. A range reaching to
        /// the sheet's last row or column is covered as far as the used cells go (rules over whole
        /// columns make the file library crawl).
        /// </summary>
        public IFormatCondition Add(FormatConditionType type, FormatConditionOperator conditionOperator, string formula1, string formula2)
        {
            string formula = (formula1 ?? string.Empty).TrimStart('=');
            IXLConditionalFormat cf = null;
            foreach (var area in range.Areas)
            {
                var a = range.Sheet.Clip(area);
                cf = range.Sheet.XL.Range(a[0] + 1, a[1] + 1, a[2] + 1, a[3] + 1).AddConditionalFormat();
                cf.WhenIsTrue(formula);
            }
            range.Sheet.Touch();
            return new FormatCondition(range.Sheet, cf);
        }

        /// <summary>Removes every rule that applies to any cell of the range.</summary>
        public void Delete()
        {
            range.Sheet.XL.ConditionalFormats.Remove(cf => Touches(cf));
            range.Sheet.Touch();
        }
    }

    internal sealed class FormatCondition : IFormatCondition
    {
        private readonly Worksheet sheet;
        private readonly IXLConditionalFormat cf;

        internal FormatCondition(Worksheet sheet, IXLConditionalFormat cf)
        {
            this.sheet = sheet;
            this.cf = cf;
        }

        public string Formula1 { get { return Formula(1); } }

        /// <summary>Empty for a rule that has a single formula.</summary>
        public string Formula2 { get { return Formula(2); } }

        private string Formula(int index)
        {
            XLFormula f;
            return cf.Values.TryGetValue(index, out f) && f != null && !string.IsNullOrEmpty(f.Value) ? "=" + f.Value : string.Empty;
        }

        public IInterior Interior { get { return new Interior(new ConditionStyle(sheet, cf)); } }
        public IBorders Borders { get { return new Borders(new ConditionStyle(sheet, cf), null); } }
        public bool StopIfTrue { get { return cf.StopIfTrue; } set { cf.SetStopIfTrue(value); } }

        public void Delete()
        {
            sheet.XL.ConditionalFormats.Remove(x => x == cf);
            sheet.Touch();
        }
    }

    internal sealed class ConditionStyle : StyleTarget
    {
        private readonly Worksheet sheet;
        private readonly IXLConditionalFormat cf;

        internal ConditionStyle(Worksheet sheet, IXLConditionalFormat cf)
        {
            this.sheet = sheet;
            this.cf = cf;
        }

        internal override XLWorkbook Book { get { return sheet.Book.XL; } }
        internal override IXLStyle Read() { return cf.Style; }
        internal override void Write(System.Action<IXLStyle> change) { change(cf.Style); }
    }
}
