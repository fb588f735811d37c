using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace DormeVik.ToolClasses
{
    /// <summary>
    /// Loads and converts the letterhead, cover and footer images of the previews and PDFs.
    /// </summary>
    public static class ImageTools
    {
        /// <summary>
        /// The image of the file name in the working folder, or null when no name is given or the
        /// file is missing or not an image.
        /// </summary>
        public static Image ImageIfExists(string imageFileName, string workingPath)
        {
            if (string.IsNullOrEmpty(imageFileName))
                return null;
            try
            {
                string path = File.Exists(imageFileName) ? imageFileName : FileTools.CombinedPath(workingPath, imageFileName);
                if (!File.Exists(path))
                    return null;
                return Image.FromStream(new MemoryStream(File.ReadAllBytes(path)));
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// A letterhead taller than it is wide covers the whole page, so it is printed behind the
        /// page rather than as a header strip.
        /// </summary>
        public static bool ImageShouldBeFullscreen(this Image image)
        {
            return image.Height > image.Width;
        }

        /// <summary>
        /// The image as PNG file bytes.
        /// </summary>
        public static byte[] ImageToByteArray(this Image image)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }
    }
}
