using DranoVex.Classes;
using System;

namespace DranoVex.Views
{
    /// <summary>
    /// Find action information
    /// </summary>
    public class FindActionItem : BaseItem
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets Value for Seq
        /// </summary>
        [Identifier]
        public int Seq { get; set; }
        /// <summary>
        /// Gets or sets Value for Framework
        /// </summary>
        public string Framework { get; set; }
        /// <summary>
        /// Gets or sets Value for Methodology
        /// </summary>
        public string Methodology { get; set; }
        /// <summary>
        /// Gets or sets Value for WorkbookFolder
        /// </summary>
        public string WorkbookFolder { get; set; }
        /// <summary>
        /// Gets or sets Value for Workbooks
        /// </summary>
        public string Workbooks { get; set; }
        /// <summary>
        /// Gets or sets Value for Worksheet
        /// </summary>
        public string Worksheet { get; set; }
        /// <summary>
        /// Gets or sets Value for Range
        /// </summary>
        public string Range { get; set; }
        /// <summary>
        /// Gets or sets Value for RowGUID
        /// </summary>
        public string RowGUID { get; set; }
        /// <summary>
        /// Gets or sets Value for Find
        /// </summary>
        public string Find { get; set; }
        /// <summary>
        /// Gets or sets Value for Replace
        /// </summary>
        public string Replace { get; set; }
        /// <summary>
        /// Gets or sets Value for LookAt
        /// </summary>
        public string LookAt { get; set; }
        /// <summary>
        /// Gets or sets Value for EntireRow
        /// </summary>
        public bool EntireRow { get; set; }
        #endregion
    }
}
