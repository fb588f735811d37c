/*
 * Builds the printable model of one spreadsheet worksheet for the preview. The constructor creates
 * its collections, reads the sheet's properties, insert, cover, header and footer images, then
 * walks the sheet's companion worksheets to build per-name layouts, header sections and content
 * sections. Once that walk is done, each header section takes its last used column from the
 * content sections and sizes and orients its first chapter. The finished object then registers
 * itself in the workbook's Worksheets under its Name. Dispose releases the background, header and
 * footer images, the insert's PDF document and the sections.
 */
using System;
using System.Collections.Generic;
using TalraLor.Classes.Preview;
using SpreadsheetGear;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System.Linq;
using TalraLor.Classes.Extensions;

namespace TalraLor.Classes
{
    public class WorksheetClass : IDisposable
    {
        public IWorksheet Worksheet { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Keyed by companion worksheet name. The constructor adds an entry only for a name that is
        /// not already present.
        /// </summary>
        public Dictionary<string, WorksheetLayoutClass> LayoutClassDictionary { get; set; }

        public List<IRange> OmitNamedRanges { get; set; }

        public List<IRange> SecondYearNamedRanges { get; set; }

        public bool GetSignatures { get; set; }
        public List<PdfPage> InsertedPages { get; set; }

        /// <summary>
        /// The property names keep the spelling Repitition; renaming them changes every caller.
        /// </summary>
        public Enums.PAGE_REPETITIONS HeaderRepititionType { get; set; }
        public string ContinuedHeader { get; set; }

        public string CustomFooter { get; set; }

        public Enums.PAGE_REPETITIONS ImageRepititionType { get; set; }

        public LetterheadClass LetterheadClass { get; set; }

        public XImage CoverImage { get; set; }

        public XImage BackgroundImage { get; set; }

        public XImage HeaderImage { get; set; }

        public XImage FooterImage { get; set; }

        public Dictionary<string, List<ShapeClass>> Images { get; set; }

        public PageNumberClass PageNumbers { get; set; }

        public Dictionary<string, PageNumberClass> PageNumberedNotes { get; set; }

        public PreviewClass PreviewClass { get; set; }

        public WorkbookClass WorkbookClass { get; set; }

        public ColumnIndexClass ColumnIndexes { get; set; }

        public int HeaderStartRowIndex { get; set; }
        public Dictionary<string, SectionClass> HeaderSectionsDictionary { get; set; }
        public List<SectionClass> ContentSections { get; set; }
        public List<SectionClass> ContentSectionsContinued { get; set; }

        public XBRLMappedTagClass XBRLTagClass { get; set; }

        public bool XBRLTagAdded { get; set; }

        public InsertClass InsertClass { get; set; }

        public WorksheetClass(WorkbookClass workbookClass, IWorksheet worksheet, bool getSignatures = true)
        {
            // The sheet, preview and workbook references are assigned before any of the Get calls
            // below run.
            this.Worksheet = worksheet;
            this.PreviewClass = workbookClass.PreviewClass;
            this.WorkbookClass = workbookClass;
            this.LayoutClassDictionary = new Dictionary<string, WorksheetLayoutClass>();
            this.ContentSections = new List<SectionClass>();
            this.ContentSectionsContinued = new List<SectionClass>();
            // Each worksheet starts with the string "NONE" here, not the workbook's
            // ContinuedHeader value, until later code sets it.
            this.ContinuedHeader = "NONE";
            this.GetSignatures = getSignatures;
            this.HeaderSectionsDictionary = new Dictionary<string, SectionClass>();
            this.Images = new Dictionary<string, List<ShapeClass>>();
            this.InsertedPages = new List<PdfPage>();
            this.OmitNamedRanges = new List<IRange>();
            this.SecondYearNamedRanges = new List<IRange>();
            this.PageNumbers = new PageNumberClass();
            this.PageNumberedNotes = new Dictionary<string, PageNumberClass>();
            // The column offset starts at 1 and the content end at -1 before
            // GetColumnAndRowProperties runs.
            this.ColumnIndexes = new ColumnIndexClass() { ColumnIndexOffset = 1, ContentEnd = -1 };

            // Populate data for current sheet
            this.GetWorksheetProperties();
            this.GetColumnAndRowProperties();

            this.GetInsertClass();
            this.GetCoverXImage();
            this.GetImageSet();
            this.GetHeaderXImage();
            this.GetFooterXImage();

            // Get companion worksheets
            List<IWorksheet> companionWorksheets = worksheet.GetCompanionWorksheets(workbookClass.PreviewClass);

            // Images are gathered once across all the companion sheets, before the loop below
            // processes them one at a time.
            this.GetImages(companionWorksheets);

            foreach (IWorksheet copiedWorksheet in companionWorksheets)
            {
                // Dictionary.Add throws ArgumentException on a duplicate key, so a repeated name
                // keeps its first layout, while the rest of the loop body still runs for it.
                if (!this.LayoutClassDictionary.ContainsKey(copiedWorksheet.Name))
                {
                    this.LayoutClassDictionary.Add(copiedWorksheet.Name, new WorksheetLayoutClass(copiedWorksheet.GetUsedRange(this)));
                }

                // The layout entry for this name is created above before these steps run. The
                // steps then go in order for each companion: layout properties, header, content,
                // note numbers, and column widths.
                this.GetWorksheetLayoutProperties(copiedWorksheet.Name);
                this.GetHeader(copiedWorksheet);
                this.GetContent(copiedWorksheet);
                this.PrependNoteNumbers();

                this.ProportionColumnWidths(copiedWorksheet.Name);

                // Each companion name is recorded on the preview after its sheet has been
                // processed.
                workbookClass.PreviewClass.AddedWorksheets.Add(copiedWorksheet.Name);
            }

            // This runs only after every companion has added its content, because each header
            // works out its last used column from the full ContentSections list.
            foreach (SectionClass section in this.HeaderSectionsDictionary.Values)
            {
                section.GetContentLastUsedColumnIndex(this.ContentSections);
                // First() throws InvalidOperationException when a section has no chapters, and
                // only the first chapter is given a width and an orientation.
                section.Chapters.First().GetUsedWidth(section.LastUsedColumnIndex);
                section.Chapters.First().GetOrientation();
            }

            // Indexer assignment adds or replaces, so a same-named worksheet overwrites the
            // earlier one without error. Because this is the last step, a constructor that throws
            // earlier leaves no entry.
            workbookClass.Worksheets[this.Name] = this;
        }

        #region IDisposable interface implementation

        /// <summary>
        /// Lets the release step below run at most once per instance.
        /// </summary>
        private bool isDisposed = false;

        /// <summary>
        /// Dispose pattern
        /// </summary>
        public void Dispose()
        {
            // Dispose of unmanaged resources. 
            Dispose(true);
            // Suppress finalization. 
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose of unmanaged resources
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            if (!isDisposed)
            {
                if (disposing)
                {
                    this.BackgroundImage?.Dispose();
                    this.HeaderImage?.Dispose();
                    this.FooterImage?.Dispose();
                    // InsertClass or its PdfDocument may be null, and the null-conditional chain
                    // then skips the disposal.
                    this.InsertClass?.PdfDocument?.Dispose();

                    // Header, content and continued-content sections are held in separate
                    // collections, so each one is walked in turn, and null entries are skipped.
                    foreach (KeyValuePair<string, SectionClass> header in this.HeaderSectionsDictionary)
                    {
                        header.Value?.Dispose();
                    }

                    foreach (SectionClass content in this.ContentSections)
                    {
                        content?.Dispose();
                    }

                    foreach (SectionClass content in this.ContentSectionsContinued)
                    {
                        content?.Dispose();
                    }
                }
            }

            // Set whether or not disposing is true, so a repeated call releases nothing twice.
            isDisposed = true;
        }

        #endregion
    }
}
