/*
 * Adds a cast helper that returns a report control as a TextBox, or null when it is some other
 * kind of control.
 */
using GrapeCity.ActiveReports.SectionReportModel;

namespace DormeVik.Extensions
{
    public static class ARControlExtensions
    {
        public static TextBox TextBox(this ARControl control)
        {
            return control as TextBox;
        }
    }
}
