/*
 * Saves a worksheet's preview options as two settings on the client connection: the letterhead
 * choice under the worksheet name and the column layout under the name plus "_Columns".
 */
using DranoVex.Views;

namespace DormeVik.Extensions
{
	public static class PreviewOptionsWorksheetItemExtensions
	{
		public static void UpdateItem(this PreviewOptionsWorksheetItem previewOptionsWorksheetItem)
		{
			string itemValue = string.Empty;
			if (previewOptionsWorksheetItem.Letterhead1)
			{
				itemValue = "Letterhead1";
			}
			// When both flags are set, the later check wins and gives Letterhead2; with neither
			// set, an empty string is saved. Columns follow the same rule.
			if (previewOptionsWorksheetItem.Letterhead2)
			{
				itemValue = "Letterhead2";
			}
			WarehouseWorker.SetSetting(DXD.CLIENT.ConnectionInformation, previewOptionsWorksheetItem.Worksheet, itemValue);
			string columns = string.Empty;
			if (previewOptionsWorksheetItem.SingleColumn)
			{
				columns = "Columns1";
			}
			if (previewOptionsWorksheetItem.DoubleColumn)
			{
				columns = "Columns2";
			}
			WarehouseWorker.SetSetting(DXD.CLIENT.ConnectionInformation, previewOptionsWorksheetItem.Worksheet + "_Columns", columns);
		}
	}
}
