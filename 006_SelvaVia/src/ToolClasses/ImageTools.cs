/*
 * Produces small bitmaps for the UI: scaled copies of images, a cache of icon images for each
 * IMAGE_TYPES value, and text rendered onto transparent bitmaps. ScaleImage does the
 * aspect-preserving resize used when filling the cache. SetScaledImage fills
 * SharedConstants.APPLICATION.imagesDictionary the first time a type is requested, and the
 * enum-based GetScaledImage overloads read back from it, so the first dimension requested for a
 * type is the one kept. SelectImage lets the user pick an image file path.
 */
using System.Drawing;
using System.Windows.Forms;
using DormeVik.Classes;

namespace SelvaVia.ToolClasses
{
    public class ImageTools
    {
        /// <summary>
        /// Fits the image inside maxWidth by maxHeight while keeping its aspect ratio, by using the
        /// smaller of the two ratios. For example, 200x100 into 16x16 gives ratios 0.08 and 0.16,
        /// so the result is 16x8, while an 8x8 image into 16x16 is enlarged to 16x16. Sizes are
        /// truncated by the int cast, and a size that truncates to 0 makes the Bitmap constructor
        /// throw ArgumentException.
        /// </summary>
        public static Image ScaleImage(Image image, int maxWidth, int maxHeight)
        {
            var ratioX = (double)maxWidth / image.Width;
            var ratioY = (double)maxHeight / image.Height;
            var ratio = System.Math.Min(ratioX, ratioY);

            var newWidth = (int)(image.Width * ratio);
            var newHeight = (int)(image.Height * ratio);

            var newImage = new Bitmap(newWidth, newHeight);

            using (var graphics = Graphics.FromImage(newImage))
            {
                // High-quality smoothing, bicubic interpolation and pixel offset reduce jagged
                // edges when icons are shrunk.
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                graphics.DrawImage(image, new Rectangle(0, 0, newWidth, newHeight));
            }
            return newImage;
        }

        /// <summary>
        /// Makes sure the cache entry exists, then returns it. Because the cache key is only the
        /// enum name, a later call with a different dimension gets the image made at the first
        /// dimension.
        /// </summary>
        public static Image GetScaledImage(EnumsClass.IMAGE_TYPES imageType, int dimension)
        {
           SetScaledImage(imageType, dimension);
            return SharedConstants.APPLICATION.imagesDictionary[imageType.ToString()];
            
           
        }

        public static Image GetScaledImage(EnumsClass.IMAGE_TYPES imageType)
        {
            // 16 pixels is the square size used when no dimension is given.
            int dimension = 16;
            SetScaledImage(imageType, dimension);
            return SharedConstants.APPLICATION.imagesDictionary[imageType.ToString()];
        }

        /// <summary>
        /// Loads the file at imageURL and scales it into a square box without caching it;
        /// Image.FromFile throws if the file is missing or is not a valid image.
        /// </summary>
        public static Image GetScaledImage(string imageURL , int dimension)
        {
            return ScaleImage(Image.FromFile(imageURL), dimension, dimension);

        }

        /// <summary>
        /// Adds an entry only when the enum name is not yet a key, so existing images are never
        /// replaced. Each case maps the type to a named tool icon, converts it to a bitmap and
        /// scales it into a dimension-by-dimension square; TX and any unlisted type both use the
        /// "Theme" icon.
        /// </summary>
        public static void SetScaledImage(EnumsClass.IMAGE_TYPES imageType, int dimension)
        {

            if (!SharedConstants.APPLICATION.imagesDictionary.ContainsKey(imageType.ToString()))
            {
             
                switch (imageType)
                {

                    case EnumsClass.IMAGE_TYPES.ACROBAT:
                        SharedConstants.APPLICATION.imagesDictionary.Add(imageType.ToString(), ScaleImage(NavigationTools.GetToolImageIcon("PDFControl").ToBitmap(), dimension, dimension));
                        break;
                    case EnumsClass.IMAGE_TYPES.DELEGATION:
                        SharedConstants.APPLICATION.imagesDictionary.Add(imageType.ToString(), ScaleImage(NavigationTools.GetToolImageIcon("cmdBookIn").ToBitmap(), dimension, dimension));
                        break;
                    case EnumsClass.IMAGE_TYPES.DELEGATED:
                        SharedConstants.APPLICATION.imagesDictionary.Add(imageType.ToString(), ScaleImage(NavigationTools.GetToolImageIcon("cmdBookOut").ToBitmap(), dimension, dimension));
                        break;
                    case EnumsClass.IMAGE_TYPES.EXCEL:
                        SharedConstants.APPLICATION.imagesDictionary.Add(imageType.ToString(), ScaleImage(NavigationTools.GetToolImageIcon("SpreadControl").ToBitmap(), dimension, dimension));
                        break;
                    case EnumsClass.IMAGE_TYPES.EXCEL2:
                        SharedConstants.APPLICATION.imagesDictionary.Add(imageType.ToString(), ScaleImage(NavigationTools.GetToolImageIcon("SpreadControl2").ToBitmap(), dimension, dimension));
                        break;
                    case EnumsClass.IMAGE_TYPES.EXCEPTION:
                        SharedConstants.APPLICATION.imagesDictionary.Add(imageType.ToString(), ScaleImage(NavigationTools.GetToolImageIcon("cmdAutoException").ToBitmap(), dimension, dimension));
                        break;
                    case EnumsClass.IMAGE_TYPES.IMAGE:
                        SharedConstants.APPLICATION.imagesDictionary.Add(imageType.ToString(), ScaleImage(NavigationTools.GetToolImageIcon("ImageControl").ToBitmap(), dimension, dimension));
                        break;
                    case EnumsClass.IMAGE_TYPES.LOCK:
                        SharedConstants.APPLICATION.imagesDictionary.Add(imageType.ToString(), ScaleImage(NavigationTools.GetToolImageIcon("cmdLockClient").ToBitmap(), dimension, dimension));
                        break;
                    case EnumsClass.IMAGE_TYPES.NOT_APPLICABLE:
                        SharedConstants.APPLICATION.imagesDictionary.Add(imageType.ToString(), ScaleImage(NavigationTools.GetToolImageIcon("cmdRemoveAutomation").ToBitmap(), dimension, dimension));
                        break;
                    case EnumsClass.IMAGE_TYPES.PARTNER_REVIEWED:
                        SharedConstants.APPLICATION.imagesDictionary.Add(imageType.ToString(), ScaleImage(NavigationTools.GetToolImageIcon("cmdAutoPartnerReview").ToBitmap(), dimension, dimension));
                        break;
                    case EnumsClass.IMAGE_TYPES.PREPARED:
                        SharedConstants.APPLICATION.imagesDictionary.Add(imageType.ToString(), ScaleImage(NavigationTools.GetToolImageIcon("cmdFilePreparedReport").ToBitmap(), dimension, dimension));
                        break;
                    case EnumsClass.IMAGE_TYPES.READ_ONLY:
                        SharedConstants.APPLICATION.imagesDictionary.Add(imageType.ToString(), ScaleImage(NavigationTools.GetToolImageIcon("ReadOnly").ToBitmap(), dimension, dimension));
                        break;
                    case EnumsClass.IMAGE_TYPES.REVIEWED:
                        SharedConstants.APPLICATION.imagesDictionary.Add(imageType.ToString(), ScaleImage(NavigationTools.GetToolImageIcon("cmdFileReviewReport").ToBitmap(), dimension, dimension));
                        break;
                    case EnumsClass.IMAGE_TYPES.TX:
                        SharedConstants.APPLICATION.imagesDictionary.Add(imageType.ToString(), ScaleImage(NavigationTools.GetToolImageIcon("Theme").ToBitmap(), dimension, dimension));
                        break;
                    case EnumsClass.IMAGE_TYPES.WORD:
                        SharedConstants.APPLICATION.imagesDictionary.Add(imageType.ToString(), ScaleImage(NavigationTools.GetToolImageIcon("cmdTextControl").ToBitmap(), dimension, dimension));
                        break;
                    case EnumsClass.IMAGE_TYPES.TRIAL_BALANCE:
                        SharedConstants.APPLICATION.imagesDictionary.Add(imageType.ToString(), ScaleImage(NavigationTools.GetToolImageIcon("cmdWorkingTrialBalance").ToBitmap(), dimension, dimension));
                        break;
                    case EnumsClass.IMAGE_TYPES.AUDIT_PROGRAMS:
                        SharedConstants.APPLICATION.imagesDictionary.Add(imageType.ToString(), ScaleImage(NavigationTools.GetToolImageIcon("cmdAuditPrograms").ToBitmap(), dimension, dimension));
                        break;
                    case EnumsClass.IMAGE_TYPES.LEAD_SCHEDULES:
                        SharedConstants.APPLICATION.imagesDictionary.Add(imageType.ToString(), ScaleImage(NavigationTools.GetToolImageIcon("cmdLeadScheduleSetup").ToBitmap(), dimension, dimension));
                        break;
                    case EnumsClass.IMAGE_TYPES.ZIP:
                        SharedConstants.APPLICATION.imagesDictionary.Add(imageType.ToString(), ScaleImage(NavigationTools.GetToolImageIcon("cmdJalraViaZIPLink").ToBitmap(), dimension, dimension));
                        break;

                    default:
                        SharedConstants.APPLICATION.imagesDictionary.Add(imageType.ToString(), ScaleImage(NavigationTools.GetToolImageIcon("Theme").ToBitmap(), dimension, dimension));
                        break;
                }
            }
        }
       
        /// <summary>
        /// Shows a file picker limited to jpg, bmp, png and tiff files, starting in the application
        /// folder. It returns the chosen path, or defaultResult when the dialog closes with
        /// anything other than OK. RestoreDirectory puts the process current directory back after
        /// the dialog closes.
        /// </summary>
        public static string SelectImage(string defaultResult)
        {
            var openFileDialog = new OpenFileDialog();
            openFileDialog.Title = @"Letterhead Image";
            openFileDialog.InitialDirectory = Application.StartupPath;
            openFileDialog.Filter = @"Image Files|*.jpg;*.bmp;*.png;*.tiff";
            openFileDialog.FilterIndex = 5;
            openFileDialog.RestoreDirectory = true;

            return openFileDialog.ShowDialog() == DialogResult.OK ? openFileDialog.FileName : defaultResult;
        }


        /// <summary>
        /// Renders the text in gray (102, 102, 102) using DefaultFont at 20 pixels bold, onto a
        /// transparent bitmap sized to fit the text.
        /// </summary>
        public static Bitmap ConvertStringToImage(string stringToConvert)
        {
            // The 1x1 bitmap exists only to get a Graphics for MeasureString; the measured width
            // and height are truncated to ints and become the size of the output bitmap.
            var bitmapValue = new Bitmap(1, 1);
            var width = 0;
            var height = 0;
            
            var font = new Font(SharedConstants.APPLICATION.DefaultFont, 20, FontStyle.Bold, GraphicsUnit.Pixel);
            var graphics = Graphics.FromImage(bitmapValue);

            width = (int)graphics.MeasureString(stringToConvert, font).Width;
            height = (int)graphics.MeasureString(stringToConvert, font).Height;

            // This constructor stretches the 1x1 bitmap to the measured size. The Clear that
            // follows makes every pixel transparent before the text is drawn at the top-left
            // corner.
            var bmpmark2 = new Bitmap(bitmapValue, new Size(width, height));
            var graphics2 = Graphics.FromImage(bmpmark2);

            graphics2.Clear(Color.Transparent);
            graphics2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            graphics2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            graphics2.DrawString(stringToConvert, font,
                new SolidBrush(Color.FromArgb(102, 102, 102)), 0, 0);
            graphics2.Flush();

            return (bmpmark2);
        }

        /// <summary>
        /// Works the same as the overload above, except that the text is drawn in the given color
        /// instead of the fixed gray.
        /// </summary>
        public static Bitmap ConvertStringToImage(string stringToConvert, Color color)
        {
            var bitmapValue = new Bitmap(1, 1);
            var width = 0;
            var height = 0;
       
            var font = new Font(SharedConstants.APPLICATION.DefaultFont, 20, FontStyle.Bold, GraphicsUnit.Pixel);
            var graphics = Graphics.FromImage(bitmapValue);

            width = (int)graphics.MeasureString(stringToConvert, font).Width;
            height = (int)graphics.MeasureString(stringToConvert, font).Height;

            var bmpmark2 = new Bitmap(bitmapValue, new Size(width, height));
            var graphics2 = Graphics.FromImage(bmpmark2);

            graphics2.Clear(Color.Transparent);
            graphics2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            graphics2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            graphics2.DrawString(stringToConvert, font,
                new SolidBrush(color), 0, 0);
            graphics2.Flush();

            return (bmpmark2);
        }

        /// <summary>
        /// Uses the same fit-inside arithmetic as ScaleImage (for example, 100x50 into 32x32 gives
        /// 32x16), but draws with the Graphics default quality settings instead of the high-quality
        /// modes.
        /// </summary>
        public static Image ScaleImageTool(Image image, int maxWidth, int maxHeight)
        {
            var ratioX =  (double)maxWidth /  image.Width;
            var ratioY =  (double)maxHeight /  image.Height;
            var ratio =  System.Math.Min(ratioX, ratioY);

            var newWidth = (int)(image.Width * ratio);
            var newHeight = (int)(image.Height * ratio);

            var newImage = new Bitmap(newWidth, newHeight);

            using (var graphics = Graphics.FromImage(newImage))
            {
                graphics.DrawImage(image, 0, 0, newWidth, newHeight);
            }
            return newImage;
        }
    }
   
}
