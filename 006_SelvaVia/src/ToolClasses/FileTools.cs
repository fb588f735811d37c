/*
 * Loads per-user and general settings through the warehouse connection into process-wide static
 * fields. GetSettings first reads the user setting collection and stores its value dictionary in
 * DXD.DICTIONARIES. It then builds a key-to-value dictionary from a newly read SettingCollection
 * and copies typed values from it into the SharedConstants and DXD.USER fields, passing the third
 * argument of each lookup as the default. When the display name or email is missing, only the four
 * password fields are set and the method returns early. Template and client folder settings are
 * checked with IsFolderAvailable and replaced by folders under WORKING_PATH when they cannot be
 * reached.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DormeVik;
using DormeVik.Classes;
using DormeVik.Extensions;
using DormeVik.ToolClasses;
using DranoVex.Views;



namespace SelvaVia.ToolClasses
{
    public class FileTools
    {
       
        /// <summary>
        /// Every read below goes through DXD.APPLICATION.WarehouseConnectionInformation, so it has
        /// to be set before this runs. All values written here are statics, so calling it again for
        /// another firm or user overwrites the earlier ones, and any field skipped by the early
        /// return keeps whatever it held before.
        /// </summary>
        public static void GetSettings(int firmSeq, int userSeq)
        {
            // Reads the user's own settings for this firm and user and publishes them as a
            // dictionary; the rest of this method does not read that dictionary but looks values
            // up in the general settings dictionary built next.
            DXD.COLLECTIONS.UserSettingCollection.ReadItems(firmSeq, userSeq, DXD.APPLICATION.WarehouseConnectionInformation);
            DXD.DICTIONARIES.UserSettingsDictionary = DXD.COLLECTIONS.UserSettingCollection.AsUserSettingsValueDictionary(firmSeq, userSeq, DXD.APPLICATION.WarehouseConnectionInformation);
            SettingCollection settingCollection = new SettingCollection();
            settingCollection.ReadItems(DXD.APPLICATION.WarehouseConnectionInformation);
            // Keyed by setting key; every GetUserSetting call below reads from it, and the type of
            // the default passed (string, int, bool, float) picks the typed overload and so the
            // type of the result.
            Dictionary<string, string> dictionary = settingCollection.AsSettingKeysDictionary();
            DXD.USER.DISPLAY_NAME = WarehouseWorker.GetUserSetting(dictionary, "DISPLAY_NAME", string.Empty);
            DXD.USER.EMAIL_ADDRESS = WarehouseWorker.GetUserSetting(dictionary, "EMAIL_ADDRESS", string.Empty);

            // A display name equal to this fixed literal, or an empty display name or email,
            // counts as an incomplete profile. In that case only the four password fields get
            // fixed values, and everything after the return (folders, SMTP, fonts, number formats)
            // keeps its earlier values.
            if (DXD.USER.DISPLAY_NAME == "JalraViaUser" || string.IsNullOrEmpty(DXD.USER.DISPLAY_NAME) || string.IsNullOrEmpty(DXD.USER.EMAIL_ADDRESS))
            {
                SharedConstants.CLIENT.PASSWORD_MANAGER = "<MANAGER_PASSWORD>";
                SharedConstants.CLIENT.PASSWORD_SENIOR = "<SENIOR_PASSWORD>";
                SharedConstants.CLIENT.PASSWORD_PARTNER = "<PARTNER_PASSWORD>";
                SharedConstants.CLIENT.PASSWORD_DEVELOPER = "<DEVELOPER_PASSWORD>";
                return;
            }

            SharedConstants.PREVIEW.CoverImagePath = WarehouseWorker.GetUserSetting(dictionary, "COVER_IMAGE", string.Empty);
            SharedConstants.PREVIEW.HeaderImageReport = WarehouseWorker.GetUserSetting(dictionary, "LETTERHEAD_IMAGE", string.Empty);
            SharedConstants.PREVIEW.FooterImageReport = WarehouseWorker.GetUserSetting(dictionary, "LETTERHEAD_IMAGE_2", string.Empty);
            SharedConstants.PREVIEW.FooterImageOther = WarehouseWorker.GetUserSetting(dictionary, "LETTERHEAD_IMAGE_3", string.Empty);
            SharedConstants.PREVIEW.HeaderImageReport2 = WarehouseWorker.GetUserSetting(dictionary, "LETTERHEAD_2_IMAGE", string.Empty);
            SharedConstants.PREVIEW.FooterImageReport2 = WarehouseWorker.GetUserSetting(dictionary, "LETTERHEAD_2_IMAGE_2", string.Empty);

            // Order matters because the fullscreen margins read here are the defaults for
            // HeaderMargin and FooterMargin just below. For example, when neither
            // FULLSCREEN_LETTERHEAD_HEADER_MARGIN nor NEW_PREVIEW_HEADER_MARGIN supplies a value,
            // both end up as 70; if only the fullscreen key holds 50, HeaderMargin also becomes
            // 50.
            SharedConstants.PREVIEW.FullscreenImageHeaderMargin = WarehouseWorker.GetUserSetting(dictionary, "FULLSCREEN_LETTERHEAD_HEADER_MARGIN", 70);
            SharedConstants.PREVIEW.FullscreenImageFooterMargin = WarehouseWorker.GetUserSetting(dictionary, "FULLSCREEN_LETTERHEAD_FOOTER_MARGIN", 8);
            SharedConstants.PREVIEW.HeaderMargin = WarehouseWorker.GetUserSetting(dictionary, "NEW_PREVIEW_HEADER_MARGIN", SharedConstants.PREVIEW.FullscreenImageHeaderMargin);
            SharedConstants.PREVIEW.FooterMargin = WarehouseWorker.GetUserSetting(dictionary, "NEW_PREVIEW_FOOTER_MARGIN", SharedConstants.PREVIEW.FullscreenImageFooterMargin);
            SharedConstants.APPLICATION.dDefaultTopMargin = WarehouseWorker.GetUserSetting(dictionary, "DEFAULT_TOP_MARGIN", 17);
            SharedConstants.APPLICATION.dDefaultBottomMargin = WarehouseWorker.GetUserSetting(dictionary, "DEFAULT_BOTTOM_MARGIN", 0);
            SharedConstants.APPLICATION.dDefaultLeftMargin = WarehouseWorker.GetUserSetting(dictionary, "DEFAULT_LEFT_MARGIN", 3);
            SharedConstants.APPLICATION.dDefaultRightMargin = WarehouseWorker.GetUserSetting(dictionary, "DEFAULT_RIGHT_MARGIN", 3);
            SharedConstants.PREVIEW.FooterLineVisible = WarehouseWorker.GetUserSetting(dictionary, "ShowFooterLine", true);
            SharedConstants.PREVIEW.DatePrintedPosition = WarehouseWorker.GetUserSetting(dictionary, "DatePrintedPosition", "None");
            SharedConstants.PREVIEW.PageNumberPosition = WarehouseWorker.GetUserSetting(dictionary, "PageNumberPosition", "Center");
            SharedConstants.PREVIEW.PageNumberFormat = WarehouseWorker.GetUserSetting(dictionary, "PageNumberFormat", "1");

            SharedConstants.PREVIEW.PageBorderVisible = WarehouseWorker.GetUserSetting(dictionary, "PAGE_BORDER_VISIBLE", false);
            SharedConstants.PREVIEW.PageBorderMargin = WarehouseWorker.GetUserSetting(dictionary, "PAGE_BORDER_MARGIN", 0.1f);
            // CommonTools maps the stored text to an alignment value; "Center" and "Middle" are
            // the defaults passed in.
            SharedConstants.APPLICATION.HEADER_HORIZONTAL_ALIGN = CommonTools.GetHorizontalAlignType(WarehouseWorker.GetUserSetting(dictionary, "HEADER_HORIZONTAL_ALIGN", "Center"));
            SharedConstants.APPLICATION.HEADER_VERTICAL_ALIGN = CommonTools.GetVerticalAlignType(WarehouseWorker.GetUserSetting(dictionary, "HEADER_VERTICAL_ALIGN", "Middle"));
            SharedConstants.APPLICATION.FOOTER_HORIZONTAL_ALIGN = CommonTools.GetHorizontalAlignType(WarehouseWorker.GetUserSetting(dictionary, "FOOTER_HORIZONTAL_ALIGN", "Center"));
            SharedConstants.APPLICATION.FOOTER_VERTICAL_ALIGN = CommonTools.GetVerticalAlignType(WarehouseWorker.GetUserSetting(dictionary, "FOOTER_VERTICAL_ALIGN", "Middle"));

            // These overwrite the four password fields with stored values; only the developer
            // field has a non-empty default.
            SharedConstants.CLIENT.PASSWORD_MANAGER = WarehouseWorker.GetUserSetting(dictionary, "LOGIN", string.Empty);
            SharedConstants.CLIENT.PASSWORD_SENIOR = WarehouseWorker.GetUserSetting(dictionary, "LOGIN_SENIOR", string.Empty);
            SharedConstants.CLIENT.PASSWORD_PARTNER = WarehouseWorker.GetUserSetting(dictionary, "LOGIN_PARTNER", string.Empty);
            SharedConstants.CLIENT.PASSWORD_DEVELOPER= WarehouseWorker.GetUserSetting(dictionary, "LOGIN_DEVELOPER", "<DEVELOPER_PASSWORD>");

            // The current TemplatesFolder is its own default, so a value set before this call
            // survives when the key supplies nothing.
            SharedConstants.APPLICATION.TemplatesFolder = WarehouseWorker.GetUserSetting(dictionary, "TEMPLATES_FOLDER", SharedConstants.APPLICATION.TemplatesFolder);

            // An empty path silently becomes WORKING_PATH\NewUserData. A non-empty path that
            // cannot be reached first shows an error box and then uses the same default.
            // Directory.Exists returns false for a null or empty path, so the empty case always
            // lands in this branch.
            if (IsFolderAvailable(SharedConstants.APPLICATION.TemplatesFolder) == false)
            {
                if (string.IsNullOrEmpty(SharedConstants.APPLICATION.TemplatesFolder))
                    SharedConstants.APPLICATION.TemplatesFolder = Path.Combine(SharedConstants.APPLICATION.WORKING_PATH, "NewUserData");
                else
                {
                    MessageBox.Show(@"The Templates Folder is currently unavailable." + Environment.NewLine +
                                    @"Please check this Setting." + Environment.NewLine + @"Default used.", @"Templates Folder Unreachable",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    SharedConstants.APPLICATION.TemplatesFolder = Path.Combine(SharedConstants.APPLICATION.WORKING_PATH, "NewUserData");
                }
            }

            // The clients folder is read directly through WarehouseWorker.GetSetting with the
            // connection information rather than from the dictionary. The same
            // empty-versus-unreachable fallback follows, with Clients under WORKING_PATH as the
            // default.
            SharedConstants.APPLICATION.ClientsFolder = WarehouseWorker.GetSetting(DXD.APPLICATION.WarehouseConnectionInformation, "CLIENTS_FOLDER", SharedConstants.APPLICATION.ClientsFolder);
            if (IsFolderAvailable(SharedConstants.APPLICATION.ClientsFolder) == false)
            {
                if (string.IsNullOrEmpty(SharedConstants.APPLICATION.ClientsFolder))
                    SharedConstants.APPLICATION.ClientsFolder = Path.Combine(SharedConstants.APPLICATION.WORKING_PATH, "Clients");
                else
                {
                    MessageBox.Show(@"The Clients Folder is currently unavailable." + Environment.NewLine +
                                    @"Please check this Setting." + Environment.NewLine + @"Default used.", @"Clients Folder Unreachable",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    SharedConstants.APPLICATION.ClientsFolder = Path.Combine(SharedConstants.APPLICATION.WORKING_PATH, "Clients");
                }
            }

            SharedConstants.APPLICATION.RemoteClientsFolder = WarehouseWorker.GetUserSetting(dictionary, "DEFAULT_REMOTE_CLIENTS_FOLDER", string.Empty);
            // Only a true value changes clientListType; when the setting is false, the list type
            // keeps its previous value.
            if (WarehouseWorker.GetUserSetting(dictionary, "SHOW_REMOTE_CLIENTS", true))
                SharedConstants.APPLICATION.clientListType = EnumsClass.CLIENT_TYPES.REMOTE_CLIENTS;

            SharedConstants.APPLICATION.smtpServer = WarehouseWorker.GetUserSetting(dictionary, "SMTP_SERVER", string.Empty);
            // The port falls back to 0 and SSL to true when no value is stored.
            SharedConstants.APPLICATION.smtpPort = WarehouseWorker.GetUserSetting(dictionary, "SMTP_PORT", 0);
            SharedConstants.APPLICATION.smtpUser = WarehouseWorker.GetUserSetting(dictionary, "SMTP_USER", string.Empty);
            SharedConstants.APPLICATION.smtpPassword = WarehouseWorker.GetUserSetting(dictionary, "SMTP_PASSWORD", string.Empty);
            SharedConstants.APPLICATION.smtpUseCredentials = WarehouseWorker.GetUserSetting(dictionary, "SMTP_USE_CREDENTIALS", false);
            SharedConstants.APPLICATION.smtpSSL = WarehouseWorker.GetUserSetting(dictionary, "SMTP_SSL", true);

            SharedConstants.APPLICATION.ForceDefaultFont = WarehouseWorker.GetUserSetting(dictionary, "FORCE_DEFAULT_FONT", false);
            SharedConstants.APPLICATION.DefaultFont = WarehouseWorker.GetUserSetting(dictionary, "DEFAULT_FONT", string.Empty);
            SharedConstants.APPLICATION.PageNumberFont = WarehouseWorker.GetUserSetting(dictionary, "PAGE_NUMBER_FONT", "Calibri");
            SharedConstants.APPLICATION.PageNumberFontSize = WarehouseWorker.GetUserSetting(dictionary, "PAGE_NUMBER_FONT_SIZE", 9);
            // This is set unconditionally and is not read from the settings.
            SharedConstants.APPLICATION.ForceRegionalSettings = true;
            SharedConstants.APPLICATION.ThousandGroupingSymbol = WarehouseWorker.GetUserSetting(dictionary, "THOUSAND_SEPARATOR", "Comma");
            // Normalises the separator: "Space" and a single space both become "Space" and select
            // a space-grouped spreadsheet format. Any other value, including unknown text, becomes
            // "Comma". Only NUMBER_FORMAT_SPG differs between the branches; the grid format string
            // is the same in both.
            switch (SharedConstants.APPLICATION.ThousandGroupingSymbol)
            {
                case "Space":
                case " ":
                    SharedConstants.APPLICATION.ThousandGroupingSymbol = "Space";
                    SharedConstants.APPLICATION.NUMBER_FORMAT_SPG = "_(* # ##0_);_(* (# ##0);_(* \" - \"_);_(@_)";
                    SharedConstants.APPLICATION.NUMBER_FORMAT_GRID = "#,###,##0.00;(#,###,##0.00)";
                    break;
                default:
                    SharedConstants.APPLICATION.ThousandGroupingSymbol = "Comma";
                    SharedConstants.APPLICATION.NUMBER_FORMAT_SPG = "_(* #,##0_);_(* (#,##0);_(* \" - \"_);_(@_)";
                    SharedConstants.APPLICATION.NUMBER_FORMAT_GRID = "#,###,##0.00;(#,###,##0.00)";
                    break;
            }

            SharedConstants.CLIENT.FORCE_SAVE = WarehouseWorker.GetUserSetting(dictionary, "FORCE_AUTOMATIC_SAVE", true);
            SharedConstants.CLIENT.FIVE_YEAR_DATA= WarehouseWorker.GetUserSetting(dictionary, "RETRIEVE_5_YEARS_DATA", false);
            SharedConstants.CLIENT.CONDITIONAL_COLOUR = WarehouseWorker.GetUserSetting(dictionary, "CONDITIONAL_COLOUR", string.Empty);
            SharedConstants.APPLICATION.SORTING_ON_OPEN = WarehouseWorker.GetUserSetting(dictionary, "SORTING_ON_OPEN", true);
            // This is always switched off here, whatever the stored settings say.
            SharedConstants.APPLICATION.WEBSYNC_SERVICE = false;
        }

  
       

        /// <summary>
        /// Reports whether sFolder names an existing directory. Any exception raised during the
        /// check is logged against DXD.CLIENT.ConnectionInformation and treated as unavailable, so
        /// callers only ever get true or false.
        /// </summary>
        public static bool IsFolderAvailable(string sFolder)
        {
            try
            {
                return Directory.Exists(sFolder);
            }
            catch (Exception ex)
            {
                ex.Log(DXD.CLIENT.ConnectionInformation, "");
                return false;
            }
        }

    }

   


}
