/*
 * Builds a workbook model from a PreviewClass. It copies the continued-header placement from the
 * preview options, creates an empty name-keyed worksheet dictionary, and fills it from the
 * preview's workbook through GetWorksheets. Disposing the model disposes each non-null worksheet
 * held in the dictionary.
 */
using System;
using System.Collections.Generic;
using TalraLor.Classes.Extensions;
using TalraLor.Classes.Preview;

namespace TalraLor.Classes
{
    public class WorkbookClass : IDisposable
    {
        /// <summary>
        /// Keyed by worksheet name. The WorksheetClass constructor stores itself here through the
        /// indexer, so a second sheet with the same name replaces the first.
        /// </summary>
        public Dictionary<string, WorksheetClass> Worksheets { get; set; }
        public string ContinuedHeader { get; set; }

        public int NumberedPageCount { get; set; }

        public PreviewClass PreviewClass { get; set; }

        internal WorkbookClass(PreviewClass previewClass)
        {
            this.PreviewClass = previewClass;
            // The dictionary is created before GetWorksheets runs, because building each
            // WorksheetClass writes into it.
            this.Worksheets = new Dictionary<string, WorksheetClass>();
            this.ContinuedHeader = previewClass.PreviewOptions.ContinuedHeaderPlacement;

            // Get worksheets
            this.GetWorksheets(previewClass.Workbook);
        }

        #region IDisposable interface implementation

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
                    foreach (KeyValuePair<string, WorksheetClass> worksheet in this.Worksheets)
                    {
                        // A null value in the dictionary is skipped by the null-conditional call
                        // and does not throw.
                        worksheet.Value?.Dispose();
                    }
                }
            }

            // Set whether or not disposing is true, so the worksheets are released at most once.
            isDisposed = true;
        }

        #endregion
    }
}
