/*
 * Holds the PdfSharp images used to draw a cover and ten numbered header and footer pairs,
 * together with a string-to-string map named LetterheadSets. One constructor converts
 * System.Drawing images from a cover image and an ImagesClass through the ToXImage extension and
 * copies the letterhead map. Another takes images that are already XImage and stores the
 * references as given, leaving the map empty. Both constructors chain to the parameterless one, so
 * the map exists before any image is set.
 */
using NorteTor.Server.PrintPreview.Extensions;
using PdfSharp.Drawing;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace TalraLor.Classes
{
    public class XImagesClass
    {
        /// <summary>
        /// Set at the end of every Dispose call, so only the first call can reach the release
        /// block.
        /// </summary>
        private bool isDisposed = false;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// disposing is true when called from Dispose(); with false the image release is skipped,
        /// yet the flag is still set, so a later Dispose() releases nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!isDisposed)
            {
                if (disposing)
                {
                    HeaderImage1?.Dispose();
                    FooterImage1?.Dispose();

                    HeaderImage2?.Dispose();
                    FooterImage2?.Dispose();

                    HeaderImage3?.Dispose();
                    FooterImage3?.Dispose();

                    HeaderImage4?.Dispose();
                    FooterImage4?.Dispose();

                    HeaderImage5?.Dispose();
                    FooterImage5?.Dispose();
                }
            }
            isDisposed = true;
        }
        /// <summary>
        /// Cover image, kept apart from the numbered header and footer pairs.
        /// </summary>
        public XImage CoverImage { get; set; }
        /// <summary>
        /// Header and footer images come in pairs numbered 1 to 10, each with its own property, so
        /// the number picks a pair by property name rather than by index.
        /// </summary>
        public XImage HeaderImage1 { get; set; }
        public XImage FooterImage1 { get; set; }
        public XImage HeaderImage2 { get; set; }
        public XImage FooterImage2 { get; set; }
        public XImage HeaderImage3 { get; set; }
        public XImage FooterImage3 { get; set; }
        public XImage HeaderImage4 { get; set; }
        public XImage FooterImage4 { get; set; }
        public XImage HeaderImage5 { get; set; }
        public XImage FooterImage5 { get; set; }
        public XImage HeaderImage6 { get; set; }
        public XImage FooterImage6 { get; set; }
        public XImage HeaderImage7 { get; set; }
        public XImage FooterImage7 { get; set; }
        public XImage HeaderImage8 { get; set; }
        public XImage FooterImage8 { get; set; }
        public XImage HeaderImage9 { get; set; }
        public XImage FooterImage9 { get; set; }
        public XImage HeaderImage10 { get; set; }
        public XImage FooterImage10 { get; set; }

        /// <summary>
        /// Starts as an empty map from the parameterless constructor, so it is not null after
        /// construction unless a caller assigns null.
        /// </summary>
        public Dictionary<string, string> LetterheadSets { get; set; }

        public XImagesClass()
        {
            LetterheadSets = new Dictionary<string, string>();
        }

        /// <summary>
        /// Converts the cover first, then each header and footer pair in order from 1 to 10;
        /// imagesClass must be non-null, or reading its first image throws a
        /// NullReferenceException.
        /// </summary>
        public XImagesClass(Image coverImage, ImagesClass imagesClass): this()
        {
            CoverImage = coverImage.ToXImage();
            HeaderImage1 = imagesClass.HeaderImage1.ToXImage();
            FooterImage1 = imagesClass.FooterImage1.ToXImage();
            HeaderImage2 = imagesClass.HeaderImage2.ToXImage();
            FooterImage2 = imagesClass.FooterImage2.ToXImage();
            HeaderImage3 = imagesClass.HeaderImage3.ToXImage();
            FooterImage3 = imagesClass.FooterImage3.ToXImage();
            HeaderImage4 = imagesClass.HeaderImage4.ToXImage();
            FooterImage4 = imagesClass.FooterImage4.ToXImage();
            HeaderImage5 = imagesClass.HeaderImage5.ToXImage();
            FooterImage5 = imagesClass.FooterImage5.ToXImage();
            HeaderImage6 = imagesClass.HeaderImage6.ToXImage();
            FooterImage6 = imagesClass.FooterImage6.ToXImage();
            HeaderImage7 = imagesClass.HeaderImage7.ToXImage();
            FooterImage7 = imagesClass.FooterImage7.ToXImage();
            HeaderImage8 = imagesClass.HeaderImage8.ToXImage();
            FooterImage8 = imagesClass.FooterImage8.ToXImage();
            HeaderImage9 = imagesClass.HeaderImage9.ToXImage();
            FooterImage9 = imagesClass.FooterImage9.ToXImage();
            HeaderImage10 = imagesClass.HeaderImage10.ToXImage();
            FooterImage10 = imagesClass.FooterImage10.ToXImage();
            // A new dictionary is built from the source entries, so keys added or removed later in
            // imagesClass.LetterheadSets do not change this map, and a null source map throws
            // ArgumentNullException.
            LetterheadSets = new Dictionary<string, string>(imagesClass.LetterheadSets);
        }

        /// <summary>
        /// Stores the given XImage references without copying, so the caller and this instance
        /// share each image object. LetterheadSets stays the empty map from the parameterless
        /// constructor.
        /// </summary>
        public XImagesClass(XImage coverImage, XImage headerImage1, XImage footerImage1, XImage headerImage2, XImage footerImage2, XImage headerImage3, XImage footerImage3, XImage headerImage4, XImage footerImage4, XImage headerImage5, XImage footerImage5, XImage headerImage6, XImage footerImage6, XImage headerImage7, XImage footerImage7, XImage headerImage8, XImage footerImage8, XImage headerImage9, XImage footerImage9, XImage headerImage10, XImage footerImage10): this()
        {
            CoverImage = coverImage;
            HeaderImage1 = headerImage1;
            FooterImage1 = footerImage1;
            HeaderImage2 = headerImage2;
            FooterImage2 = footerImage2;
            HeaderImage3 = headerImage3;
            FooterImage3 = footerImage3;
            HeaderImage4 = headerImage4;
            FooterImage4 = footerImage4;
            HeaderImage5 = headerImage5;
            FooterImage5 = footerImage5;
            HeaderImage6 = headerImage6;
            FooterImage6 = footerImage6;
            HeaderImage7 = headerImage7;
            FooterImage7 = footerImage7;
            HeaderImage8 = headerImage8;
            FooterImage8 = footerImage8;
            HeaderImage9 = headerImage9;
            FooterImage9 = footerImage9;
            HeaderImage10 = headerImage10;
            FooterImage10 = footerImage10;
        }
    }
}
