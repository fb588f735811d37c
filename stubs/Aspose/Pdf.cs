// Plain stand-in for Aspose.Pdf and Aspose.Pdf.Kit, used by the spreadsheet print preview (after
// the Aspose.Cells licence, which the stand-in refuses) to stamp and cut the PDF, and for
// Aspose.Network's MailMessage type, which one report signature names. Opening a PDF, stamping or
// extracting says that Aspose.Pdf is not present; the other members only hold their values.
using System;
using System.Drawing;
using System.IO;

namespace Aspose.Pdf
{
    public enum HorizontalAlignment
    {
        Justify
    }

    public enum VerticalAlignment
    {
        Top
    }

    /// <summary>
    /// A PDF document; opening one says Aspose.Pdf is not present.
    /// </summary>
    public class Document
    {
        public Document(Stream input, bool isManagedStream)
        {
            throw new NotSupportedException("Aspose.Pdf is not present on this machine.");
        }

        public PageCollection Pages { get; }

        public void Save()
        {
        }
    }

    public class PageCollection
    {
        public Page this[int index]
        {
            get { return null; }
        }
    }

    public class Page
    {
        public PageInfo PageInfo { get; } = new PageInfo();

        public void AddStamp(ImageStamp stamp)
        {
        }
    }

    public class PageInfo
    {
        public double Width { get; set; }
        public double Height { get; set; }
    }

    public class ImageStamp
    {
        public ImageStamp(Stream image)
        {
        }

        public bool Background { get; set; }
        public HorizontalAlignment HorizontalAlignment { get; set; }
        public VerticalAlignment VerticalAlignment { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
    }
}

namespace Aspose.Pdf.Kit
{
    public enum FontStyle
    {
        Courier,
        Helvetica,
        TimesRoman
    }

    public enum EncodingType
    {
        Identity_H
    }

    /// <summary>
    /// Extracts pages from a PDF file; doing so says Aspose.Pdf is not present.
    /// </summary>
    public class PdfFileEditor
    {
        public bool Extract(string inputFile, int[] pageNumbers, string outputFile)
        {
            throw new NotSupportedException("Aspose.Pdf is not present on this machine.");
        }
    }

    /// <summary>
    /// Stamps the pages of a PDF file; opening one says Aspose.Pdf is not present.
    /// </summary>
    public class PdfFileStamp
    {
        public PdfFileStamp(string inputFile, string outputFile)
        {
            throw new NotSupportedException("Aspose.Pdf is not present on this machine.");
        }

        public void AddStamp(Stamp stamp)
        {
        }

        public void Close()
        {
        }
    }

    public class Stamp
    {
        public float Rotation { get; set; }
        public int StampId { get; set; }
        public bool IsBackground { get; set; }

        public void BindLogo(FormattedText formattedText)
        {
        }

        public void SetOrigin(float x, float y)
        {
        }
    }

    public class FormattedText
    {
        public FormattedText(string text, Color color, FontStyle fontStyle, EncodingType encodingType, bool embedded, float fontSize, float lineSpacing)
        {
        }
    }
}

namespace Aspose.Network.Mail
{
    /// <summary>
    /// An e-mail message, as the e-mail report takes it.
    /// </summary>
    public class MailMessage
    {
    }
}
