using TalraLor.Classes.Extensions;
using TalraLor.Classes.TextFormatters;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using SpreadsheetGear;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;


namespace TalraLor.Classes.Preview
{
    /// <summary>
    /// Holds every option for one preview or export. Each public entry point runs the workbook
    /// layout under the workbook lock, then exports the result.
    /// </summary>
    public class PreviewClass : IDisposable
    {
        #region Public Methods

        #region Disposables

        private bool isDisposed;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The isDisposed guard makes a second Dispose call do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!isDisposed)
            {
                if (disposing)
                {
                    XImages?.Dispose();
                    WorkbookClass?.Dispose();

                    InsertsDictionary.Dispose();
                    
                }
            }
            // This is set on both paths, so a finalizer call with disposing false also ends later
            // disposal.
            isDisposed = true;
            
        }

        #endregion



        /// <summary>
        /// Non-XHTML exports may run one extra full pass. This happens when the layout sets
        /// RequiresRefresh, and HasRefreshed stops any further recursion.
        /// </summary>
        public Stream PreviewAsStream()
        {
            Preview();
            Stream stream;
            if (Export == Enums.EXPORTS.XHTML)
            {
                // For XHTML the PDF export still runs, and its stream is disposed once the XHTML
                // stream exists. Only the XHTML stream is returned.
                using (this.ExportAsPdfStream())
                {
                    stream = XBRLClass.ExportAsXhtmlStream();
                }
            }
            else
            {
                stream = this.ExportAsPdfStream();
                if (RequiresRefresh && !HasRefreshed)
                {
                    HasRefreshed = true;
                    this.ResetForPreview();
                    // The returned stream is the one from the second pass.
                    stream = PreviewAsStream();
                }
            }

            return stream;
        }

        public void PreviewAsFile()
        {
            Preview();
            this.ExportAsFile();
            // Only PDF exports get the refresh pass here. PreviewAsStream refreshes every
            // non-XHTML export.
            if (Export == Enums.EXPORTS.PDF && RequiresRefresh && !HasRefreshed)
            {
                HasRefreshed = true;
                this.ResetForPreview();
                PreviewAsFile();
            }
        }

        #endregion
        #region Private Methods

        private void Preview()
        {
            // Fonts come from the embedded font files. The resolver is set before the reset,
            // which builds the preview's fonts.
            if (PdfSharp.Fonts.GlobalFontSettings.FontResolver == null)
            {
                PdfSharp.Fonts.GlobalFontSettings.FontResolver = new Fonts.FontResolver();
            }
            this.ResetForPreview();
            // Margins are rebuilt on each pass, so a refresh pass picks up property changes made
            // during the previous layout.
            Margins = new MarginsClass(this);
            
            // The lock is released in the finally block below, which covers only the layout.
            Workbook.GetLock();

            this.GetPreviewProperties();

            if (Export == Enums.EXPORTS.XHTML)
            {
                // Invalid file name characters are removed and "&" becomes "and". For example,
                // "Smith & Co", registration "2001/123456/07", year end 2023 gives "Smith and Co
                // Financials - 2001-123456-07 - 2023". An empty registration number drops that
                // segment.
                XBRLClass.DefaultFileName = $"{string.Concat(XBRLClass.Company.Split(Path.GetInvalidFileNameChars())).Replace("&", "and")} {(XBRLClass.ManagementAccounts ? "Management Accounts" : "Financials")} - {(string.IsNullOrEmpty(XBRLClass.RegistrationNumber) ? string.Empty : XBRLClass.RegistrationNumber.Replace("/", "-") + " - ")}{XBRLClass.YearEndDate.Year}";

                // This comparison ignores case. It must run before CreateDefaultResources, which
                // is built from CurrencySymbol.
                if (XBRLClass.CountryOfIncorporation.ToLower() == "south africa")
                {
                    XBRLClass.CurrencySymbol = "ZAR";
                }

                XBRLClass.ResourcesDocument.CreateDefaultResources(XBRLClass.CurrencySymbol);
                XBRLClass.GetXBRLDictionaries(this);
                XBRLClass.SetMultipleMatchTags();
            }

            try
            {
                WorkbookClass = new WorkbookClass(this);
                this.Layout();
            }
            catch
            {
                // A bare throw keeps the original stack trace.
                throw;
            }
            finally
            {
                Workbook.ReleaseLock();
            }
        }

        #endregion

        public List<int> TickColumnIndexes;

        public PreviewOptionsClass PreviewOptions { get; set; }

        #region Preview Properties

        public bool FinancialData { get; set; }

        public string WorkbookPath { get; set; } //Required: Absolute path to the Workbook that requires conversion
        public IWorkbook Workbook { get; set; }

        public string LivePreviewGUID { get; set; } //Optional: Live preview compatible string of comma separed GUIDs also refered to as "EntityItemn"
        public List<string> LivePreviewWorksheets { get; set; } = new List<string>(); //Populated as part of the preview process... Not required to be populated by user.
        
        public List<string> ExportWorksheets { get; set; } = new List<string>(); //Populated as part of the preview process... Not required to be populated by user.

        public string ScrollToRowGUID { get; set; } //Optional: An individual GUID for a row to which to scroll.

        public int ScrollToPage { get; set; }

        public List<string> AddedWorksheets { get; set; } = new List<string>(); //Populated as part of the preview process... Not required to be populated by user.

        public string EntityType { get; set; } //Required: The Entity Type to be previewed or exported.
        
        public Enums.PREVIEWS PreviewType { get; set; } = Enums.PREVIEWS.LIVE; //Optional: Where this is a live preview on screen. Defaults to LIVE.

        public WorkbookClass WorkbookClass { get; set; }
        public XImagesClass XImages { get; set; }

        public List<string> DoubleColumnWorksheets { get; set;} //Optional: May be empty. Worksheets to which the tick column is to be doubled. 

        public List<SignatureClass> Signatures { get; set; } // Optional: May be Empty.

        public bool WYSIWYG { get; set; } //Optional: Defaults to False. Places images in the current company's logo pane above the left tick column. This will improve the probability of placing the logo on the current page.

        public int YearsToReportOn { get; set; } = 1; //Optional: Defaults to 1. How many years to report on in the liquidation statement.

        public bool DrawBackgroundColors { get; set; } = false;

        public Enums.LOCALIZATIONS Localization { get; set; }

        public string PageBreaksAccountingPolicies { get; set; }  //Optional: Null or comma Separated.

        public Dictionary<string, TaxYearPageHeaderClass> TaxYearHeaders { get; set; }

        public List<int> TaxYearHeaderPagesToHide { get; set; } //Optional: May be Null

        #region Watermark and footer Page Numbering Properties

        public int PageNumberSeed { get; set; } = 1; // Optional: If not passed, set to 1

        public string PageNumberPosition { get; set; } = "RIGHT"; // Optional: Defaults to "RIGHT".

        #endregion

        public Dictionary<int, string> TickMarksDictionary { get; set; } // Required for XHTML

        #region Indenting could be used to cater for headers

        public XUnit MarginLeftIndent { get; set; }

        public XUnit MarginRightIndent { get; set; }

        public XUnit MarginLeftNotesIndent { get; set; }

        public XUnit MarginLeftCover { get; set; }

        /// <summary>
        /// A plain number converts to XUnit as points, so this is 27.6 pt.
        /// </summary>
        public XUnit MarginRightCover { get; set; } = 27.6;

        public MarginsClass Margins { get; private set; }

        public XUnit PageBorderMargin { get; set; } // Optional: IF not passed, set to 0


        #endregion

        #region Watermark Properties

        public string Watermark { get; set; }

        public XUnit HeaderMargin { get; set; }

        #endregion

        #region Footer Page Numbers

        /// <summary>
        /// In points, as for the cover margin above.
        /// </summary>
        public XUnit FooterHeight { get; set; } = 35;

        public List<string> PageNumberedWorksheets { get; set; } // Optional: May be Null

        public Dictionary<int, int> NumberedPageIndexes { get; set; } = new Dictionary<int, int>();

        public string PageNumberFormat { get; set; } //Optional: Where Null..Fallback to Available Date Formats

        public Dictionary<string, string> CustomFooters { get; set; } = new Dictionary<string, string>();

        #endregion

        #endregion

        #region Dictionaries

        //Worksheet Name, Font
        public Dictionary<string, XFont> Fonts { get; set; } = new Dictionary<string, XFont>();

        // Worksheet Name, Colour
        public Dictionary<string, XBrush> Brushes { get; set; } = new Dictionary<string, XBrush>();

        #endregion

        #region Misc Properties

        /// <summary>
        /// Set during layout when another full pass is needed. HasRefreshed limits the extra pass
        /// to one.
        /// </summary>
        public bool RequiresRefresh { get; set; } = false;

        public bool HasRefreshed { get; set; } = false;

        public string PdfDocumentName { get; set; }

        public Enums.EXPORTS Export { get; set; } //Defaults to PDF

        public PdfDocument PdfDocument { get; set; }

        public string PdfDocumentPath { get; set; }

        #endregion

        public XBRLClass XBRLClass { get; set; }

        #region ILT
        public bool EmbedCertification { get; set; } = false;

        public string EmbedCertificationId { get; set; } = string.Empty;

        public string EmbedCertificationEmail { get; set; }

        public Image EmbedCertificationImage { get; set; } = Properties.Resources.efiling;

        #endregion

        public string AlvoDexUser { get; set; }

        public Dictionary<string, string> AlvoDexUsers { get; set; } = new Dictionary<string, string>();
        
        public bool DrawCellMarkers { get; set; } = false; //Debugging

        public bool DrawMarginMarkers { get; set; } = false; // Debugging

        public Dictionary<string, InsertClass> InsertsDictionary { get; set; }

        public XGraphics GFX { get; set; }
        public XTextFormatterEx TextFormatterEx { get; set; }
        public XTextFormatterAr TextFormatterAr { get; set; }
        public XFont FooterXFont { get; set; }
        public XFont PageNumberXFont { get; set; }
        public XFont WatermarkXFont { get; set; }
        public XPen PageBorderXPen { get; set; }
        public XBrush WatermarkXBrush { get; set; }
        public XFont ContinuedHeaderXFont { get; set; }
    }
}
