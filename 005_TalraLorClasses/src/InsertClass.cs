/*
 * Bundles a PDF document to be inserted with the worksheet name it relates to, its insert type and
 * whether a footer should be added, all set from the constructor.
 */
using PdfSharp.Pdf;

namespace TalraLor.Classes {
    public class InsertClass {
        public string Worksheet { get; set; }
        public Enums.INSERT_TYPES InserType { get; set; }
        public PdfDocument PdfDocument { get; set; }
        public bool InsertFooter { get; set; }

        public InsertClass(string worksheet, Enums.INSERT_TYPES insertType, PdfDocument pdfDocument, bool insertFooter) {
            this.Worksheet = worksheet;
            this.InserType = insertType;
            this.PdfDocument = pdfDocument;
            this.InsertFooter = insertFooter;
        }
    }
}
