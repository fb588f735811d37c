/*
 * Represents one paragraph of a chapter, holding its rows keyed by an int index together with a
 * portrait and a landscape height. The constructor links itself to the chapter's hierarchy, adds
 * itself to the chapter and then has the range build its rows. Rows and cells find their owners by
 * walking back through the paragraph, so the links must be in place first.
 */
using TalraLor.Classes.Preview;
using TalraLor.Extensions;
using System.Collections.Generic;

namespace TalraLor.Classes {
    public class ParagraphClass {
        public bool FirstParagraphInChapter { get; set; }
        public Dictionary<int, RowClass> Rows { get; set; }
        public ParagraphLayoutClass LayoutPortrait { get; set; }
        public ParagraphLayoutClass LayoutLandscape { get; set; }
        public bool HasVerticallyMergedCells { get; set; }
        public ChapterClass ChapterClass { get; set; }
        public PreviewClass PreviewClass { get; set; }
        public SectionClass SectionClass { get; set; }
        public WorkbookClass WorkbookClass { get; set; }
        public WorksheetClass WorksheetClass { get; set; }

        public ParagraphClass(ChapterClass chapterClass, SpreadsheetGear.IRange range) {
            this.Rows = new Dictionary<int, RowClass>();
            this.LayoutPortrait = new ParagraphLayoutClass();
            this.LayoutLandscape = new ParagraphLayoutClass();
            this.ChapterClass = chapterClass;
            this.PreviewClass = chapterClass.SectionClass.WorksheetClass.WorkbookClass.PreviewClass;
            this.SectionClass = chapterClass.SectionClass;
            this.WorkbookClass = chapterClass.SectionClass.WorksheetClass.WorkbookClass;
            this.WorksheetClass = chapterClass.SectionClass.WorksheetClass;
            // Adding before the count check means a count of 1 marks this as the chapter's first
            // paragraph.
            chapterClass.Paragraphs.Add(this);
            this.FirstParagraphInChapter = chapterClass.Paragraphs.Count == 1;
            // assemble child objects
            range.GetRows(this);
        }
    }
}
