/*
 * Bundles the images for a cover, two headers, two footers and a footer for other sheets, together
 * with full-screen header and footer margins held as doubles.
 */
using System.Drawing;

namespace DormeVik.Classes.Common
{
    public class ImageSetClass
    {
        /// <summary>
        /// Every image is stored by reference, so the caller keeps ownership; disposing an Image
        /// passed in here leaves this object holding a disposed image.
        /// </summary>
        public ImageSetClass(Image coverImage, Image headerImage1, Image headerImage2, Image footerImage1, Image footerImage2, Image otherSheetFooterImage, double fullScreenHeaderMargin, double fullScreenFooterMargin)
        {
            //header and fotter images
            this.CoverImage = coverImage;
            this.HeaderImage1 = headerImage1;
            this.HeaderImage2 = headerImage2;
            this.FooterImage1 = footerImage1;
            this.FooterImage2 = footerImage2;
            this.OtherSheetFooterImage = otherSheetFooterImage;

            //header and fotter image margins
            this.FullScreenHeaderMargin = fullScreenHeaderMargin;
            this.FullScreenFooterMargin = fullScreenFooterMargin;
        }

        //header and footer images
        public Image CoverImage { get; set; }
        public Image HeaderImage1 { get; set; }
        public Image HeaderImage2 { get; set; }
        public Image FooterImage1 { get; set; }
        public Image FooterImage2 { get; set; }
        public Image OtherSheetFooterImage { get; set; }

        //header and footer image margins
        public double FullScreenHeaderMargin { get; set; }
        public double FullScreenFooterMargin { get; set; }

    }
}
