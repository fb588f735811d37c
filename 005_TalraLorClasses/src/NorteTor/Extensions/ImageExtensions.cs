using PdfSharp.Drawing;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace NorteTor.Server.PrintPreview.Extensions
{
    /// <summary>
    /// Contains extension methods that are applied on System.Drawing images.
    /// </summary>
    public static class ImageExtensions
    {
        /// <summary>
        /// Returns the image as an XImage that PDFsharp can draw, by way of a PNG copy; a missing
        /// (null) image gives null.
        /// </summary>
        public static XImage ToXImage(this Image image)
        {
            if (image == null)
            {
                return null;
            }
            MemoryStream stream = new MemoryStream();
            image.Save(stream, ImageFormat.Png);
            stream.Position = 0;
            return XImage.FromStream(stream);
        }
    }
}
