namespace DormeVik.Preview
{
    using System;

    /// <summary>
    /// Links a worksheet, chapter, paragraph and row by GUID, holding references to the matching
    /// layout objects.
    /// </summary>
    public class DataSourceClass
    {
        #region Constructors and Destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="DataSourceClass"/> class.
        /// </summary>
        public DataSourceClass(string worksheet_GUID, string chapter_GUID, string paragraph_GUID, string row_GUID, string titleIn, int majorIn, int minorIn, ChapterClass chapterClassIn, ParagraphClass paragraphClassIn, RowClass rowClassIn)
        {
            this.Worksheet_GUID = worksheet_GUID;
            this.Chapter_GUID = chapter_GUID;
            this.Paragraph_GUID = paragraph_GUID;
            this.Row_GUID = row_GUID;
            this.Title = titleIn;
            this.Major = majorIn;
            this.Minor = minorIn;
            this.ChapterClass = chapterClassIn;
            this.ParagraphClass = paragraphClassIn;
            this.RowClass = rowClassIn;
        }

        /// <summary>
        /// Gives fresh worksheet and chapter GUIDs, while the paragraph and row GUIDs and the three
        /// object references stay null.
        /// </summary>
        public DataSourceClass()
        {
            this.Worksheet_GUID = Guid.NewGuid().ToString();
            this.Chapter_GUID = Guid.NewGuid().ToString();
            this.Title = string.Empty;
            this.Major = 0;
            this.Minor = 0;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Plain fields, not properties, so data binding by property name does not see them.
        /// </summary>
        public ChapterClass ChapterClass;

        /// <summary>
        /// The paragraph class.
        /// </summary>
        public ParagraphClass ParagraphClass;
        public RowClass RowClass;

        /// <summary>
        /// Gets or sets the worksheet GUID.
        /// </summary>
        /// <value>The worksheet GUID.</value>
        public string Worksheet_GUID { get; set; }

        /// <summary>
        /// Gets or sets the chapter GUID.
        /// </summary>
        /// <value>The chapter GUID.</value>
        public string Chapter_GUID { get; set; }

        /// <summary>
        /// Gets or sets the Paragraph GUID.
        /// </summary>
        /// <value>The paragraphs GUID.</value>
        public string Paragraph_GUID { get; set; }

        /// <summary>
        /// Gets or sets the row GUID.
        /// </summary>
        /// <value>The row GUID.</value>
        public string Row_GUID { get; set; }


        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>The title.</value>
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the major.
        /// </summary>
        /// <value>The major.</value>
        public int Major { get; set; }

        /// <summary>
        /// Gets or sets the minor.
        /// </summary>
        /// <value>The minor.</value>
        public int Minor { get; set; }

        #endregion
    }
}
