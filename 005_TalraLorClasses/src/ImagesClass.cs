/*
 * Holds up to ten numbered pairs of header and footer System.Drawing images, plus a
 * string-to-string dictionary of letterhead sets, and releases images through the standard dispose
 * pattern. The parameterless constructor creates the empty dictionary. The six-image and
 * twenty-image constructors chain to it through this(), so LetterheadSets is never null after
 * construction, and then assign the images they are given. An Image handed to this object can be
 * disposed along with it, so a caller should not keep using that same Image instance after
 * disposing this object.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace TalraLor.Classes
{
    /// <summary>
    /// Header and footer images and letterhead sets
    /// </summary>
    public class ImagesClass : IDisposable
    {
        /// <summary>
        /// Each numbered header goes with the footer of the same number. Every slot has a public
        /// setter and may be null, so a slot can be filled or replaced after construction.
        /// </summary>
        public Image HeaderImage1 { get; set; }
        public Image FooterImage1 { get; set; }
        public Image HeaderImage2 { get; set; }
        public Image FooterImage2 { get; set; }
        public Image HeaderImage3 { get; set; }
        public Image FooterImage3 { get; set; }
        public Image HeaderImage4 { get; set; }
        public Image FooterImage4 { get; set; }
        public Image HeaderImage5 { get; set; }
        public Image FooterImage5 { get; set; }
        public Image HeaderImage6 { get; set; }
        public Image FooterImage6 { get; set; }
        public Image HeaderImage7 { get; set; }
        public Image FooterImage7 { get; set; }
        public Image HeaderImage8 { get; set; }
        public Image FooterImage8 { get; set; }
        public Image HeaderImage9 { get; set; }
        public Image FooterImage9 { get; set; }
        public Image HeaderImage10 { get; set; }
        public Image FooterImage10 { get; set; }

        /// <summary>
        /// Keys and values are plain strings. Only the constructors here create the dictionary, and
        /// the setter can replace it with another dictionary or with null.
        /// </summary>
        public Dictionary<string, string> LetterheadSets { get; set; }

        /// <summary>
        /// Default constructor
        /// </summary>
        public ImagesClass()
        {
            // Every other constructor reaches this line through this(), so the dictionary exists
            // before any image is assigned.
            LetterheadSets = new Dictionary<string, string>();
        }

        /// <summary>
        /// Constructor that initializes the first three header and footer images
        /// </summary>
        public ImagesClass(Image headerImage1, Image footerImage1, Image headerImage2, Image footerImage2, Image headerImage3, Image footerImage3) : this()
        {
            // Only the first three pairs come from arguments, and any of them may be passed as
            // null.
            this.HeaderImage1 = headerImage1;
            this.FooterImage1 = footerImage1;
            this.HeaderImage2 = headerImage2;
            this.FooterImage2 = footerImage2;
            this.HeaderImage3 = headerImage3;
            this.FooterImage3 = footerImage3;

            // These assignments match the properties' default value of null; they show that this
            // constructor leaves sets four to ten empty for the setters to fill.
            this.HeaderImage4 = null;
            this.FooterImage4 = null;
            this.HeaderImage5 = null;
            this.FooterImage5 = null;
            this.HeaderImage6 = null;
            this.FooterImage6 = null;
            this.HeaderImage7 = null;
            this.FooterImage7 = null;
            this.HeaderImage8 = null;
            this.FooterImage8 = null;
            this.HeaderImage9 = null;
            this.FooterImage9 = null;
            this.HeaderImage10 = null;
            this.FooterImage10 = null;
        }

        /// <summary>
        /// Constructor that initializes all header and footer images
        /// </summary>
        public ImagesClass(Image headerImage1, Image footerImage1, Image headerImage2, Image footerImage2, Image headerImage3,
              Image footerImage3, Image headerImage4, Image footerImage4, Image headerImage5, Image footerImage5, Image headerImage6, Image footerImage6,
              Image headerImage7, Image footerImage7, Image headerImage8, Image footerImage8, Image headerImage9, Image footerImage9,
              Image headerImage10, Image footerImage10) : this()
        {
            // Each parameter goes to the property with the same number and kind, so the order of
            // these assignments has no effect; passing null for any argument leaves that slot
            // empty.
            this.HeaderImage10 = headerImage10;
            this.FooterImage10 = footerImage10;
            this.HeaderImage1 = headerImage1;
            this.FooterImage1 = footerImage1;
            this.HeaderImage2 = headerImage2;
            this.FooterImage2 = footerImage2;
            this.HeaderImage3 = headerImage3;
            this.FooterImage3 = footerImage3;
            this.HeaderImage4 = headerImage4;
            this.FooterImage4 = footerImage4;
            this.HeaderImage5 = headerImage5;
            this.FooterImage5 = footerImage5;
            this.HeaderImage6 = headerImage6;
            this.FooterImage6 = footerImage6;
            this.HeaderImage7 = headerImage7;
            this.FooterImage7 = footerImage7;
            this.HeaderImage8 = headerImage8;
            this.FooterImage8 = footerImage8;
            this.HeaderImage9 = headerImage9;
            this.FooterImage9 = footerImage9;
        }

        #region IDisposable interface implementation

        /// <summary>
        /// Lets Dispose(bool) run its release step at most once, so a second Dispose call does not
        /// dispose the same images again.
        /// </summary>
        private bool isDisposed = false;

        /// <summary>
        /// Dispose pattern
        /// </summary>
        public void Dispose()
        {
            // Dispose of unmanaged resources. 
            Dispose(true);
            // Suppress finalization. 
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose of unmanaged resources
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            // The flag check comes first, so after any earlier call nothing below runs again.
            if (!isDisposed)
            {
                if (disposing)
                {
                    // Slots can be null from either constructor or a setter, and calling Dispose
                    // on a null reference would throw NullReferenceException; each slot below is
                    // checked for the same reason.
                    if (this.HeaderImage1 != null)
                    {
                        this.HeaderImage1.Dispose();
                    }

                    if (this.FooterImage1 != null)
                    {
                        this.FooterImage1.Dispose();
                    }

                    if (this.HeaderImage2 != null)
                    {
                        this.HeaderImage2.Dispose();
                    }

                    if (this.FooterImage2 != null)
                    {
                        this.FooterImage2.Dispose();
                    }

                    if (this.HeaderImage3 != null)
                    {
                        this.HeaderImage3.Dispose();
                    }

                    if (this.FooterImage3 != null)
                    {
                        this.FooterImage3.Dispose();
                    }

                    if (this.HeaderImage4 != null)
                    {
                        this.HeaderImage4.Dispose();
                    }

                    if (this.FooterImage4 != null)
                    {
                        this.FooterImage4.Dispose();
                    }

                    if (this.HeaderImage5 != null)
                    {
                        this.HeaderImage5.Dispose();
                    }

                    if (this.FooterImage5 != null)
                    {
                        this.FooterImage5.Dispose();
                    }
                }
            }

            // The flag is set even when disposing is false, so a later call with true will not
            // release the images.
            isDisposed = true;
        }

        #endregion
    }
}
