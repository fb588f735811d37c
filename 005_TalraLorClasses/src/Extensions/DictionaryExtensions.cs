/*
 * Builds lookup tables for XBRL mapped tags and releases the PDF documents held by inserts.
 */
using System.Collections.Generic;

namespace TalraLor.Classes.Extensions
{
	internal static class DictionaryExtensions
	{
		/// <summary>
		/// Re-keys mapped tags by where they point. The original keys are ignored, and one tag may
		/// end up under two keys.
		/// </summary>
		public static Dictionary<string, List<XBRLMappedTagClass>> AsMappedToDictionary(this Dictionary<string, List<XBRLMappedTagClass>> dictionary)
		{
			Dictionary<string, List<XBRLMappedTagClass>> mappedToDictionary = new Dictionary<string, List<XBRLMappedTagClass>>();
			foreach (KeyValuePair<string, List<XBRLMappedTagClass>> pair in dictionary)
			{
				foreach (XBRLMappedTagClass xbrlMappedTag in pair.Value)
				{
					// A tag with no row GUIDs is keyed by its Tag when it has an explicit value,
					// otherwise by its NamedRange. It is dropped when it has neither.
					if (string.IsNullOrEmpty(xbrlMappedTag.StartRowGUID) && string.IsNullOrEmpty(xbrlMappedTag.EndRowGUID))
					{
						if (!string.IsNullOrEmpty(xbrlMappedTag.ExplicitValue))
						{
							if (!mappedToDictionary.ContainsKey(xbrlMappedTag.Tag))
								mappedToDictionary.Add(xbrlMappedTag.Tag, new List<XBRLMappedTagClass>());
							mappedToDictionary[xbrlMappedTag.Tag].Add(xbrlMappedTag);
						}
						else if (!string.IsNullOrEmpty(xbrlMappedTag.NamedRange))
						{
							if (!mappedToDictionary.ContainsKey(xbrlMappedTag.NamedRange))
								mappedToDictionary.Add(xbrlMappedTag.NamedRange, new List<XBRLMappedTagClass>());
							mappedToDictionary[xbrlMappedTag.NamedRange].Add(xbrlMappedTag);
						}
					}
					else if (xbrlMappedTag.StartRowGUID == xbrlMappedTag.EndRowGUID)
					{
						if (!mappedToDictionary.ContainsKey(xbrlMappedTag.StartRowGUID))
							mappedToDictionary.Add(xbrlMappedTag.StartRowGUID, new List<XBRLMappedTagClass>());
						mappedToDictionary[xbrlMappedTag.StartRowGUID].Add(xbrlMappedTag);
					}
					else
					{
						if (!mappedToDictionary.ContainsKey(xbrlMappedTag.StartRowGUID))
							mappedToDictionary.Add(xbrlMappedTag.StartRowGUID, new List<XBRLMappedTagClass>());
						mappedToDictionary[xbrlMappedTag.StartRowGUID].Add(xbrlMappedTag);

						if (!mappedToDictionary.ContainsKey(xbrlMappedTag.EndRowGUID))
							mappedToDictionary.Add(xbrlMappedTag.EndRowGUID, new List<XBRLMappedTagClass>());
						mappedToDictionary[xbrlMappedTag.EndRowGUID].Add(xbrlMappedTag);
					}
				}
			}
			return mappedToDictionary;
		}

		public static void Dispose(this Dictionary<string, InsertClass> insertsDictionary)
		{
			// Disposes the PDF document of every insert in the dictionary.
			foreach (InsertClass insertClass in insertsDictionary.Values)
				insertClass.PdfDocument.Dispose();
			insertsDictionary = new Dictionary<string, InsertClass>();
		}
	}
}
