/*
 * Supplies fonts to PdfSharp from .ttf resources embedded in this assembly. Typeface names are
 * lowercase family names plus a style suffix, and GetFont loads the bytes for that name.
 */
using PdfSharp.Fonts;
using System.IO;

namespace TalraLor.Classes.Fonts
{
	public class FontResolver : IFontResolver
	{
		Stream FindFontResource(string fontName)
		{
			Stream stream = GetType().Assembly.GetManifestResourceStream("Jalravia.PrintPreview.Fonts." + fontName + ".ttf");
			return stream;
		}
		public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
		{
			string fontName = familyName.ToLower();
			// A family with no embedded resource falls back to calibri. The check uses the plain
			// name only, so a style file is not checked for.
			if (FindFontResource(fontName) == null)
			{
				fontName = "calibri";
			}
			if (isBold & isItalic)
			{
				// The suffix is z for bold italic, b for bold and i for italic. For example, Arial
				// bold resolves to "arialb".
				fontName = fontName + "z";
			}
			else if (isBold)
			{
				fontName = fontName + "b";
			}
			else if (isItalic)
			{
				fontName = fontName + "i";
			}
			return new FontResolverInfo(fontName);
		}
		public byte[] GetFont(string faceName)
		{
			using (Stream stream = FindFontResource(faceName))
			{
				// A missing resource makes GetFont return null.
				if (stream == null)
				{
					return null;
				}
				int count = (int)stream.Length;
				byte[] bytes = new byte[count];
				stream.Read(bytes, 0, count);
				return bytes;
			}
		}
	}
}
