/*
 * Static helpers for WinForms screens. They set up an Infragistics UltraGrid layout with named
 * alignment appearances, special-row separators, spacing and localized header and add-row text.
 * They also turn an exception into display text according to an exception-type enum, pick a tax
 * year's start or end date by how many years it lies before the company settings' year, collect
 * the innermost controls of a container, and look up localized text. GridSetup relies on
 * LocalizedText and GridHeader, and LocalizeGridColumnAlignment looks up the same appearance names
 * that GridSetup creates.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace SelvaVia.ToolClasses
{
    /// <summary>
    /// Describes one grid column by key, caption and whether it is hidden; Hidden is false unless
    /// the constructor is told otherwise.
    /// </summary>
    public class GridColumnConfig
    {
        public string Key { get; set; }
        public string Caption { get; set; }
        public bool Hidden { get; set; }

        public GridColumnConfig(string _key, string _caption, bool _hidden = false)
        {
            Key = _key;
            Caption = _caption;
            Hidden = _hidden;
        }
    }

    public class PresentationTools
    {
        public static void GridSetup(UltraGridLayout layout, string gridHeader, string addRowPrompt)
        {
            // Each appearance is added only when missing, so calling this again on the same layout
            // reuses the existing entry; the names are looked up again by
            // LocalizeGridColumnAlignment.
            if (!layout.Appearances.Exists("RightAlign"))
                layout.Appearances.Add("RightAlign").TextHAlign = Infragistics.Win.HAlign.Right;

            if (!layout.Appearances.Exists("LeftAlign"))
                layout.Appearances.Add("LeftAlign").TextHAlign = Infragistics.Win.HAlign.Left;

            if (!layout.Appearances.Exists("CenterAlign"))
                layout.Appearances.Add("CenterAlign").TextHAlign = Infragistics.Win.HAlign.Center;

            // A null or empty header leaves the grid caption untouched; otherwise the caption is
            // localized and padded with blank lines by GridHeader.
            if (!string.IsNullOrEmpty(gridHeader))
                layout.Grid.Text = GridHeader(LocalizedText(gridHeader));

            layout.GroupByBox.Style = GroupByBoxStyle.Compact;
            layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            // Unlike the header, the add-row prompt is localized without an empty check.
            layout.Override.TemplateAddRowPrompt = LocalizedText(addRowPrompt);
            layout.Override.FilterClearButtonLocation = FilterClearButtonLocation.RowAndCell;

            // The flags are OR-ed in, so any separator flags already set on the layout are kept.
            layout.Override.SpecialRowSeparator |= SpecialRowSeparator.FixedRows;
            layout.Override.SpecialRowSeparator |= SpecialRowSeparator.FilterRow;
            layout.Override.SpecialRowSeparator |= SpecialRowSeparator.SummaryRow;
            layout.Override.SpecialRowSeparator |= SpecialRowSeparator.Headers;

            layout.Override.SpecialRowSeparatorHeight = 3;
            layout.Override.SummaryFooterSpacingBefore = -1;
            layout.Override.SummaryFooterSpacingAfter = 3;
            layout.Override.FilterRowSpacingAfter = 1;
            layout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;
            layout.Override.TemplateAddRowSpacingAfter = 1;
            layout.Override.DefaultRowHeight = 18;

            layout.Override.SelectTypeRow = SelectType.Extended;
            layout.Rows.TemplateAddRow.Height = 23;
            layout.ScrollBounds = ScrollBounds.ScrollToLastItem;
        }

        /// <summary>
        /// MESSAGE and NONE return the bare message, EXCEPTION and STACK_TRACE put a heading line
        /// before it, and any other value returns the heading alone without the message.
        /// </summary>
        public static string ExceptionDescription(DormeVik.Classes.EnumsClass.EXCEPTION_TYPES exceptionType, Exception exception)
        {
            switch (exceptionType)
            {
                case DormeVik.Classes.EnumsClass.EXCEPTION_TYPES.MESSAGE:
                case DormeVik.Classes.EnumsClass.EXCEPTION_TYPES.NONE:
                    return exception.Message;
                case DormeVik.Classes.EnumsClass.EXCEPTION_TYPES.EXCEPTION:
                case DormeVik.Classes.EnumsClass.EXCEPTION_TYPES.STACK_TRACE:
                    return "Error Encountered: " + Environment.NewLine + exception.Message;
                default:
                    return "Error Encountered";
            }
        }

        /// <summary>
        /// The gap between the settings' start year and the selected year chooses the date; for
        /// example, a gap of 2 returns Prior2YearStartDate. A gap above 4 or below 0 falls back to
        /// the current year's start. The returned value is read from
        /// DormeVik.DXD.CLIENT.COMPANY_SETTINGS, and the companySettings argument only supplies the
        /// year for the comparison.
        /// </summary>
        public static DateTime GetYearStartDate(DranoVex.Structures.CompanySettingsClass companySettings, int selectedTaxYear)
        {
            DateTime startTime = companySettings.YearStartDate;
            switch (companySettings.YearStartDate.Year - selectedTaxYear)
            {
                case 4:
                    startTime = DormeVik.DXD.CLIENT.COMPANY_SETTINGS.Prior4YearStartDate;
                    break;
                case 3:
                    startTime = DormeVik.DXD.CLIENT.COMPANY_SETTINGS.Prior3YearStartDate;
                    break;
                case 2:
                    startTime = DormeVik.DXD.CLIENT.COMPANY_SETTINGS.Prior2YearStartDate;
                    break;
                case 1:
                    startTime = DormeVik.DXD.CLIENT.COMPANY_SETTINGS.PriorYearStartDate;
                    break;
                case 0:
                    startTime = DormeVik.DXD.CLIENT.COMPANY_SETTINGS.YearStartDate;
                    break;
                default:
                    startTime = DormeVik.DXD.CLIENT.COMPANY_SETTINGS.YearStartDate;
                    break;
            }
            return startTime;
        }

        /// <summary>
        /// Mirrors GetYearStartDate but measures the gap from the end date's year, so the result
        /// follows the year in which the period ends.
        /// </summary>
        public static DateTime GetYearEndDate(DranoVex.Structures.CompanySettingsClass companySettings, int selectedTaxYear)
        {
            DateTime endTime = companySettings.YearEndDate;
            switch (companySettings.YearEndDate.Year - selectedTaxYear)
            {
                case 4:
                    endTime = DormeVik.DXD.CLIENT.COMPANY_SETTINGS.Prior4YearEndDate;
                    break;
                case 3:
                    endTime = DormeVik.DXD.CLIENT.COMPANY_SETTINGS.Prior3YearEndDate;
                    break;
                case 2:
                    endTime = DormeVik.DXD.CLIENT.COMPANY_SETTINGS.Prior2YearEndDate;
                    break;
                case 1:
                    endTime = DormeVik.DXD.CLIENT.COMPANY_SETTINGS.PriorYearEndDate;
                    break;
                case 0:
                    endTime = DormeVik.DXD.CLIENT.COMPANY_SETTINGS.YearEndDate;
                    break;
                default:
                    endTime = DormeVik.DXD.CLIENT.COMPANY_SETTINGS.YearEndDate;
                    break;
            }
            return endTime;
        }

        /// <summary>
        /// Produces one line break before the header and two after it, which leaves a blank line
        /// below the caption text.
        /// </summary>
        public static string GridHeader(string header)
        {
            return Environment.NewLine + header + Environment.NewLine + Environment.NewLine;
        }

        /// <summary>
        /// Starts with an empty list, which the private overload fills by recursion.
        /// </summary>
        public static List<Control> FindAllControls(Control container)
        {
            List<Control> resultList = new List<Control>();
            FindAllControls(container, resultList);
            return resultList;
        }

        static void FindAllControls(Control container, List<Control> ctrlList)
        {
            foreach (Control ctrl in container.Controls)
            {
                // Controls with no children are added, and containers are searched instead of
                // added. UpDownBase is added whole even though it has child controls, so its inner
                // parts are never listed separately.
                if (ctrl.Controls.Count == 0 || ctrl is UpDownBase)
                    ctrlList.Add(ctrl);
                else
                    FindAllControls(ctrl, ctrlList);
            }
        }

        /// <summary>
        /// Delegates to the shared localization helper, always using the application's localization
        /// dictionary.
        /// </summary>
        public static string LocalizedText(string text, string localizeDefault = "")
        {
            return DormeVik.Classes.ToolClasses.LocalizationTools.LocalizedText(SharedConstants.APPLICATION.LOCALIZATION_DICTIONARY, text, localizeDefault);
        }

        public static void LocalizeGridColumnAlignment(string locale, UltraGridColumn column)
        {
            // Only the exact string "Arabic" gets right-aligned cells, and every other locale gets
            // left alignment.
            if (locale == "Arabic")
            {
                // A missing appearance is added to the band's layout, and the cell appearance is
                // then read from column.Layout.
                if (!column.Band.Layout.Appearances.Exists("RightAlign"))
                    column.Band.Layout.Appearances.Add("RightAlign").TextHAlign = Infragistics.Win.HAlign.Right;

                column.CellAppearance = column.Layout.Appearances["RightAlign"];

            }
            else
            {
                if (!column.Band.Layout.Appearances.Exists("LeftAlign"))
                    column.Band.Layout.Appearances.Add("LeftAlign").TextHAlign = Infragistics.Win.HAlign.Left;

                column.CellAppearance = column.Layout.Appearances["LeftAlign"];
            }
        }
    }
}
