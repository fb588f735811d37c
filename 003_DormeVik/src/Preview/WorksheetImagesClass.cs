/*
 * Gathers the cover, header and footer images used for a worksheet, loading each once at
 * construction from a file name resolved against workingPath through ImageTools.ImageIfExists.
 * PrintCoverImage only records the caller's choice and is not used anywhere in this class.
 */
using System.Drawing;
using DormeVik.ToolClasses;

namespace DormeVik.Preview
{
    public class WorksheetImagesClass
    {
        #region Main

        public bool PrintCoverImage { get; set; }

        public Image CoverImage { get; set; }
        public Image HeaderImage1 { get; set; }
        public Image FooterImage1 { get; set; }
        public Image HeaderImage2 { get; set; }
        public Image FooterImage2 { get; set; }
        public Image OtherFooterImage { get; set; }

        #endregion Main

        #region Functions
        
        public WorksheetImagesClass(bool printCoverImage, string coverImage,
                                        string headerImage1, string footerImage1,
                                        string headerImage2, string footerImage2,
                                        string otherFooterImage, string workingPath)
        {
            this.PrintCoverImage = printCoverImage;
            // All six names are resolved against the same workingPath, and each property keeps
            // whatever ImageIfExists returns for its own name.
            this.CoverImage = ImageTools.ImageIfExists(coverImage, workingPath);
            this.HeaderImage1 = ImageTools.ImageIfExists(headerImage1, workingPath);
            this.FooterImage1 = ImageTools.ImageIfExists(footerImage1, workingPath);
            this.HeaderImage2 = ImageTools.ImageIfExists(headerImage2, workingPath);
            this.FooterImage2 = ImageTools.ImageIfExists(footerImage2, workingPath);
            this.OtherFooterImage = ImageTools.ImageIfExists(otherFooterImage, workingPath);
        }

        #endregion Functions
    }
}
