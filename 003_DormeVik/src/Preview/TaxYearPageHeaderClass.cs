namespace DormeVik.Preview
{
    using SpreadsheetGear;
    using GrapeCity.ActiveReports;
    using GrapeCity.ActiveReports.Document.Section;

    /// <summary>
    /// This represents a sub-page header based on the worksheet tax year breakdown.
    /// </summary>
    public class TaxYearPageHeaderClass
    {
        #region Constructors and Destructor

        /// <summary>
        /// Page numbers default to 0 until they are set.
        /// </summary>
        public TaxYearPageHeaderClass(string worksheet)
        {
            this.Worksheet = worksheet;
        }

        /// <summary>
        /// ActualFromPage is kept apart from FromPage, so a caller can hold two numbers for the
        /// start of the range.
        /// </summary>
        public TaxYearPageHeaderClass(string worksheet, int actualFromPage, int fromPage, int toPage)
        {
            this.Worksheet = worksheet;
            this.ActualFromPage = actualFromPage;
            this.FromPage = fromPage;
            this.ToPage = toPage;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the name of the worksheet.
        /// </summary>
        /// <value>The name of the worksheet.</value>
        public string Worksheet { get; set; }

        /// <summary>
        /// Gets or sets the actual from page.
        /// </summary>
        public int ActualFromPage { get; set; }

        /// <summary>
        /// Gets or sets from page.
        /// </summary>
        public int FromPage { get; set; }

        /// <summary>
        /// Gets or sets to page.
        /// </summary>
        public int ToPage { get; set; }


        #endregion
    }

    /// <summary>
    /// This represents details for a range of pages on a section of a report.
    /// </summary>
    public class PagesClass
    {
        #region Constructors and Destructor

        /// <summary>
        /// Pages of one report section together with the number given to its first page.
        /// </summary>
        public PagesClass(int startPageNumber, PagesCollection pages)
        {
            this.StartPageNumber = startPageNumber;
            this.Pages = pages;
        }
        #endregion

        #region Properties

        public int StartPageNumber { get; set; }

        public PagesCollection Pages { get; set; }

        #endregion
    }
}
