/*
 * Turns the cover expander column letter into its position in the ALPHABET list. A letter missing
 * from the list gives the default value.
 */
using TalraLor.Classes.Preview;
using SpreadsheetGear;

namespace TalraLor.Classes.Extensions
{
	public static class PreviewOptionsClassExtensions
	{
		public static int GetCoverExpanderColumnIndex(this PreviewOptionsClass previewOptionsClass, int defaultValue)
		{
			return (DXP.LISTS.ALPHABET.Contains(previewOptionsClass.CoverExpanderColumn)) ?
				DXP.LISTS.ALPHABET.IndexOf(previewOptionsClass.CoverExpanderColumn) : defaultValue;
		}
	}
}
