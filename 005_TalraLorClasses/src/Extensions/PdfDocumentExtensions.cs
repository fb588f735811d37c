/*
 * Copies every page of a worksheet's insert PDF onto the end of the destination document. Each
 * copied page is recorded in the worksheet's InsertedPages and given a graphics context for the
 * whole page. It gets a watermark, and a footer when the insert asks for one. Only the first
 * copied page can carry the firstPage flag.
 */
using TalraLor.Classes;
using TalraLor.Classes.Preview;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace TalraLor.Classes.Extensions
{
	public static class PdfDocumentExtensions
	{
		public static void AppendDocumentPages(this PdfDocument destinationDocument, WorksheetClass worksheetClass, bool firstPage)
		{
			foreach (PdfPage page in worksheetClass.InsertClass.PdfDocument.Pages)
			{
				destinationDocument.AddPage(page);
				worksheetClass.InsertedPages.Add(destinationDocument.Pages[destinationDocument.PageCount - 1]);
				destinationDocument.Pages[destinationDocument.PageCount - 1].Tag = new PageContextClass(XGraphics.FromPdfPage(destinationDocument.Pages[destinationDocument.PageCount - 1]), Enums.PAGE_PORTIONS.ALL);
				if (worksheetClass.InsertClass.InsertFooter)
					destinationDocument.Pages[destinationDocument.PageCount - 1].DrawPageFooter(worksheetClass, firstPage);
				destinationDocument.Pages[destinationDocument.PageCount - 1].DrawWatermark(worksheetClass.PreviewClass);
				firstPage = false;
			}
		}
	}
}
