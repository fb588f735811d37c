/*
 * Works out what fraction of a page's content width a cell layout takes, using the first-page flag
 * and orientation of the cell's section and chapter.
 */
using PdfSharp.Drawing;

namespace TalraLor.Classes.Extensions
{
	internal static class CellLayoutClassExtensions
	{
		internal static void CalculateRatios(this CellLayoutClass cellLayoutClass, CellClass cellClass)
		{
			var contentWidth = cellClass.ChapterClass.WorksheetClass.ContentWidth(cellClass.SectionClass.SectionType.IsFirstPageSection(false), cellClass.ChapterClass.PageOrientation);
			// Width over content width, for example 150 / 600 = 0.25. LeftRatio copies this value
			// only for cells that start to the right of the Expander column.
			cellLayoutClass.WidthRatio = ((double)cellLayoutClass.Width) / ((double)contentWidth);
			if (cellClass.StartColumnIndex > cellClass.WorksheetClass.ColumnIndexes.Expander)
				cellLayoutClass.LeftRatio = cellLayoutClass.WidthRatio;
		}
	}
}
