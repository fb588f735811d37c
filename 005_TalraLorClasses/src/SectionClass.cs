/*
 * Models one worksheet section for preview output, holding its chapters, bookmarks, PDF pages,
 * HTML document, column breaks and portrait and landscape layouts. The worksheet-based constructor
 * copies the workbook and preview references from the parent worksheet and can register the new
 * section in one of the worksheet's section lists. The range-based constructor builds on that,
 * then reads chapters and column data from a spreadsheet range.
 */
using TalraLor.Classes.Extensions;
using TalraLor.Extensions;
using HtmlAgilityPack;
using PdfSharp;
using PdfSharp.Pdf;
using SpreadsheetGear;
using System;
using System.Collections.Generic;

namespace TalraLor.Classes
{
    public class SectionClass
    {
        /// <summary>
        /// Set at the end of every Dispose call, so only the first call can reach the release
        /// block.
        /// </summary>
        private bool isDisposed = false;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!isDisposed)
            {
                if (disposing)
                {
                }
            }
            isDisposed = true;
        }

        public Preview.PreviewClass PreviewClass { get; set; }
        public WorkbookClass WorkbookClass { get; set; }
        public WorksheetClass WorksheetClass { get; set; }
        public string GUID { get; set; }
        public Enums.SECTIONS SectionType { get; set; }
        public List<ChapterClass> Chapters { get; set; }        
        public List<BookmarkClass> Bookmarks { get; set; }

        public List<PdfPage> PdfPages { get; set; }
        public HtmlDocument HtmlDocument { get; set; }


        public List<int> ColumnBreaks { get; set; }
        public int LastUsedColumnIndex { get; set; }
        public int LastContentColumnIndex { get; set; }

        public PageOrientation PageOrientation { get; set; }
        public SectionLayoutClass LayoutPortrait { get; set; }
        public SectionLayoutClass LayoutLandscape { get; set; }


        /// <summary>
        /// Creates only the GUID and the three lists, so PdfPages, HtmlDocument and both layouts
        /// stay null until assigned.
        /// </summary>
        public SectionClass()
        {
            // Takes the first eight hex digits of a new GUID, so 3f2504e0-4f89-... becomes
            // "S:3F2504E0"; eight digits make clashes possible across many sections.
            GUID = "S:" + Guid.NewGuid().ToString().Substring(0, 8).ToUpper();
            Bookmarks = new List<BookmarkClass>();
            Chapters = new List<ChapterClass>();
            ColumnBreaks = new List<int>();
        }

        /// <param name="worksheetClass">The parent worksheet</param> 
        public SectionClass(WorksheetClass worksheetClass, Enums.SECTIONS sectionType, bool addToWorksheetSections = true) : this()
        {
            LayoutPortrait = new SectionLayoutClass();
            LayoutLandscape = new SectionLayoutClass();
            // worksheetClass and its WorkbookClass must be non-null here, or a
            // NullReferenceException is thrown.
            PreviewClass = worksheetClass.WorkbookClass.PreviewClass;
            WorkbookClass = worksheetClass.WorkbookClass;
            WorksheetClass = worksheetClass;
            SectionType = sectionType;
            PdfPages = new List<PdfPage>();

            if (addToWorksheetSections)
            {
                // Only CONTENT and CONTENT_CONTINUED are registered; a section of any other type
                // is built but added to no worksheet list.
                switch (sectionType)
                {
                    case Enums.SECTIONS.CONTENT:
                        worksheetClass.ContentSections.Add(this);
                        break;
                    case Enums.SECTIONS.CONTENT_CONTINUED:
                        worksheetClass.ContentSectionsContinued.Add(this);
                        break;
                }
            }          
        }

        /// <summary>
        /// Chains through the worksheet constructor with registration on, so the section is already
        /// in the worksheet's list before its chapters are read.
        /// </summary>
        public SectionClass(IRange sectionRange, WorksheetClass worksheetClass, Enums.SECTIONS sectionType) : this(worksheetClass, sectionType)
        {
            sectionRange.GetChapters(this);
            // Runs after the chapters are filled in, and the last-column trim runs after the last
            // used column index is found.
            this.GetLastUsedColumnIndex();
            this.RemoveLastColumnIfEmpty();


            // Hide-on-landscape cells are gathered for CONTENT sections only, not for
            // CONTENT_CONTINUED ones.
            if (SectionType == Enums.SECTIONS.CONTENT)
            {
                this.GetHideOnLandscapeCells();
            }
        }
    }
}
