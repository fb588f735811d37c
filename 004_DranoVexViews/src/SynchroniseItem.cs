namespace DranoVex.Views
{
    using DranoVex.Classes;

    /// <summary>
    /// Application setting information
    /// </summary>
    public class SynchroniseItem : BaseItem
    {
        #region Public Properties
        #region Guids
        
        /// <summary>
        /// Holds one user's settings. Unset bool flags read as false, unset margins as 0.0 and
        /// SMTPPort as 0, so code reading a fresh instance sees those values and not an empty
        /// marker.
        /// </summary>
        [GUID]
        public string Id { get; set; }
        
        #endregion Guids
        #region Other
        
        /// <summary>
        /// Gets or sets Value for ServerAddress
        /// </summary>
        public string ServerAddress { get; set; }

        /// <summary>
        /// Gets or sets Value for DisplayName
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// Gets or sets Value for ForceAutomaticPrintArea
        /// </summary>
        public bool ForceAutomaticPrintArea { get; set; }

        /// <summary>
        /// Gets or sets Value for ForceAutomaticPrintOrientation
        /// </summary>
        public bool ForceAutomaticPrintOrientation { get; set; }

        /// <summary>
        /// Gets or sets Value for ForceAutomaticPageBreaks
        /// </summary>
        public bool ForceAutomaticPageBreaks { get; set; }

        /// <summary>
        /// Gets or sets Value for Login
        /// </summary>
        public string Login { get; set; }

        /// <summary>
        /// Gets or sets Value for LoginSenior
        /// </summary>
        public string LoginSenior { get; set; }
        
        /// <summary>
        /// Gets or sets Value for LoginPartner
        /// </summary>
        public string LoginPartner { get; set; }

        /// <summary>
        /// Gets or sets Value for DefaultTopMargin
        /// </summary>
        public double DefaultTopMargin { get; set; }

        /// <summary>
        /// Gets or sets Value for DefaultBottomMargin
        /// </summary>
        public double DefaultBottomMargin { get; set; }

        /// <summary>
        /// Gets or sets Value for DefaultLeftMargin
        /// </summary>
        public double DefaultLeftMargin { get; set; }

        /// <summary>
        /// Gets or sets Value for DefaultRightMargin
        /// </summary>
        public double DefaultRightMargin { get; set; }

        /// <summary>
        /// Gets or sets Value for LetterheadImage
        /// </summary>
        public string LetterheadImage { get; set; }
        
        /// <summary>
        /// Gets or sets Value for LetterheadImage2
        /// </summary>
        public string LetterheadImage2 { get; set; }
        
        /// <summary>
        /// Gets or sets Value for LetterheadImage3
        /// </summary>
        public string LetterheadImage3 { get; set; }
        
        /// <summary>
        /// Gets or sets Value for ForceAutomaticSave
        /// </summary>
        public bool ForceAutomaticSave { get; set; }

        /// <summary>
        /// Gets or sets Value for ConditionalColour
        /// </summary>
        public string ConditionalColour { get; set; }

        /// <summary>
        /// Gets or sets Value for Retrieve5YearsData
        /// </summary>
        public bool Retrieve5YearsData { get; set; }

        /// <summary>
        /// Gets or sets Value for DefaultRemoteClientsFolder
        /// </summary>
        public string DefaultRemoteClientsFolder { get; set; }

        /// <summary>
        /// Gets or sets Value for DoubleViewLink
        /// </summary>
        public bool DoubleViewLink { get; set; }

        /// <summary>
        /// Gets or sets Value for EmailAddress
        /// </summary>
        public string EmailAddress { get; set; }

        /// <summary>
        /// Gets or sets Value for FooterFont
        /// </summary>
        public string FooterFont { get; set; }

        /// <summary>
        /// Gets or sets Value for FooterFontColour
        /// </summary>
        public string FooterFontColour { get; set; }

        /// <summary>
        /// Gets or sets Value for TemplatesFolder
        /// </summary>
        public string TemplatesFolder { get; set; }

        /// <summary>
        /// Gets or sets Value for ClientsFolder
        /// </summary>
        public string ClientsFolder { get; set; }

        /// <summary>
        /// Gets or sets Value for ShowRemoteClients
        /// </summary>
        public bool ShowRemoteClients { get; set; }
        
        /// <summary>
        /// Gets or sets Value for SMTPServer
        /// </summary>
        public string SMTPServer { get; set; }
        
        /// <summary>
        /// Gets or sets Value for SMTPPort
        /// </summary>
        public int SMTPPort { get; set; }
        
        /// <summary>
        /// Gets or sets Value for SMTPUser
        /// </summary>
        public string SMTPUser { get; set; }
        
        /// <summary>
        /// Gets or sets Value for SMTPPassword
        /// </summary>
        public string SMTPPassword { get; set; }
        
        /// <summary>
        /// Gets or sets Value for SMTPUseCredentials
        /// </summary>
        public bool SMTPUseCredentials { get; set; }
        
        /// <summary>
        /// Gets or sets Value for SMTPSSL
        /// </summary>
        public bool SMTPSSL { get; set; }
        
        /// <summary>
        /// Gets or sets Value for ForceDefaultFont
        /// </summary>
        public bool ForceDefaultFont { get; set; }
        
        /// <summary>
        /// Gets or sets Value for DefaultFont
        /// </summary>
        public string DefaultFont { get; set; }
        
        /// <summary>
        /// Gets or sets Value for Letterhead2Image
        /// </summary>
        public string Letterhead2Image { get; set; }

        /// <summary>
        /// Gets or sets Value for Letterhead2Image2
        /// </summary>
        public string Letterhead2Image2 { get; set; }
        
        /// <summary>
        /// Gets or sets Value for ForceRegionalSettings
        /// </summary>
        public bool ForceRegionalSettings { get; set; }
        
        /// <summary>
        /// Gets or sets Value for CoverImage
        /// </summary>
        public string CoverImage { get; set; }
        #endregion Other
        #endregion
    }
}
