/*
 * Builds one chapter of a section from a worksheet range. The constructor registers the chapter in
 * its section, reads the chapter properties, and then has the range create paragraphs, each of
 * which adds itself to Paragraphs. A chapter that ends up with no paragraphs removes itself from
 * the section again. As a result, only chapters with content stay in Chapters and go on to the
 * GetRequiredProperties pass.
 */
using TalraLor.Classes.Extensions;
using TalraLor.Classes.Preview;
using TalraLor.Extensions;
using PdfSharp;
using PdfSharp.Drawing;
using SpreadsheetGear;
using System.Collections.Generic;

namespace TalraLor.Classes {
    public class ChapterClass {
        public bool FirstChapterInSection { get; set; }
        public PageNumberClass PageNumbers { get; set; }
        public Enums.NOTES NoteType { get; set; }
        public int LastUsedColumnIndex { get; set; }
        public int LastContentColumnIndex { get; set; }
        public List<ParagraphClass> Paragraphs { get; set; }
        public string NoteNumber { get; set; }
        public string Heading { get; set; }
        public string SubNoteNumber { get; set; }
        public string SubHeading { get; set; }
        public ChapterLayoutClass LayoutPortrait { get; set; }
        public ChapterLayoutClass LayoutLandscape { get; set; }
        public List<int> HiddenColumns { get; set; }
        public List<int> ManualPageBreaks { get; set; }
        public PageOrientation PageOrientation { get; set; }
        public bool SplitHorizontally { get; set; }
        public XUnit UsedWidth { get; set; }
        /// <summary>
        /// multiplier for "const int"/"usedWidth"/"forceZoom"
        /// used to increase widths of subnote columns in notes
        /// </summary>
        public XUnit Proportion { get; set; }
        public bool ExplicitColumnVisibility { get; set; }
        public PreviewClass PreviewClass { get; set; }
        public SectionClass SectionClass { get; set; }
        public WorkbookClass WorkbookClass { get; set; }
        public WorksheetClass WorksheetClass { get; set; }
        public string LayoutWorksheetName { get; set; }

        /// <summary>
        /// Takes the layout worksheet name from the range's worksheet and falls back to
        /// worksheetName when the range is null or its worksheet name is empty.
        /// </summary>
        public ChapterClass(SectionClass sectionClass, IRange range, string worksheetName = null) {
            string layoutWorksheetName = range?.Worksheet.Name;
            if (string.IsNullOrEmpty(layoutWorksheetName)) {
                layoutWorksheetName = worksheetName;
            }
            // The note and heading texts start as empty strings rather than null, so they can be
            // read before any properties are captured.
            this.NoteNumber = string.Empty;
            this.Heading = string.Empty;
            this.SubNoteNumber = string.Empty;
            this.SubHeading = string.Empty;
            this.LayoutPortrait = new ChapterLayoutClass();
            this.LayoutLandscape = new ChapterLayoutClass();
            this.HiddenColumns = new List<int>();
            this.ManualPageBreaks = new List<int>();
            this.NoteType = Enums.NOTES.NONE;
            this.Paragraphs = new List<ParagraphClass>();
            this.PageNumbers = new PageNumberClass();
            // These references are set before paragraphs are built, because ParagraphClass and
            // CellClass read them back through the chapter.
            this.PreviewClass = sectionClass.WorksheetClass.WorkbookClass.PreviewClass;
            this.SectionClass = sectionClass;
            this.WorkbookClass = sectionClass.WorksheetClass.WorkbookClass;
            this.WorksheetClass = sectionClass.WorksheetClass;
            this.LayoutWorksheetName = layoutWorksheetName;
            // Starts at one point, the neutral value of the multiplier.
            this.Proportion = XUnit.FromPoint(1);
            // The chapter is added before the count check, so a count of 1 means it is the first
            // chapter now in the section.
            sectionClass.Chapters.Add(this);
            this.FirstChapterInSection = sectionClass.Chapters.Count == 1;
            // capture chapter properties
            this.GetChapterProperties(range);
            // assemble child objects
            range.GetParagraphs(this, sectionClass.SectionType.IsContentSection());
            if (this.Paragraphs.Count == 0) {
                // Removing an empty chapter frees its slot, so if the first chapter is dropped,
                // the next one created sees a count of 1 and is marked as first.
                sectionClass.Chapters.Remove(this);
            } else {
                this.GetRequiredProperties();
            }
        }
    }
}
