using System.Collections.Generic;

namespace DormeVik.Classes
{
    /// <summary>
    /// One finding of an XBRL or formula validation response, as read by
    /// XBRLTools.ReadResponseCSV and listed by the validation report.
    /// </summary>
    public class XBRLValidationClass
    {
        /// <summary>
        /// "Xbrl" or "Formula"
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// Error, Warning, Other or Validated
        /// </summary>
        public string ErrorType { get; set; }
        public string Formula { get; set; }
        public string FileName { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// A formula result had at least one detail row
        /// </summary>
        public bool HasErrorDetails { get; set; }
        /// <summary>
        /// Result of the last detail row of a formula
        /// </summary>
        public bool FormulaResult { get; set; }
        public List<string> VariablesList { get; set; }

        /// <summary>
        /// The variables one a line, for the report's Variables field
        /// </summary>
        public string Variables
        {
            get { return string.Join("\n", VariablesList); }
        }

        public XBRLValidationClass()
        {
            VariablesList = new List<string>();
        }
    }
}
