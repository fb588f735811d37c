/*
 * Holds one set of global letterhead settings for the preview: page and header margins, footer
 * height, footer line and content style, header and footer images with their margins and
 * alignment, and the pages the letterhead applies to. Each setting carries a SettingAttribute with
 * its key and its default text. Every property initializer, or the type default where there is
 * none, matches that DefaultValue, so a new instance already holds the defaults without
 * reflection. The set number given to the constructor is kept in ImageSet, the one member with no
 * setting attribute.
 */
using TalraLor.Attributes;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System;

namespace TalraLor.Classes.Preview
{
    public class LetterheadClass
    {
        /// <summary>
        /// Margins with DefaultValue "0" and no initializer rely on the double default of 0 to
        /// match the attribute; if a DefaultValue here changes, the initializer must change with
        /// it, or a new instance will not hold the attribute's default.
        /// </summary>
        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "PREVIEW_MARGIN_LEFT_", DefaultValue = "0")]
        public double MarginLeft { get; set; }

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "PREVIEW_MARGIN_RIGHT_", DefaultValue = "0")]
        public double MarginRight { get; set; }

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "PREVIEW_MARGIN_HEADER_", DefaultValue = "0")]
        public double MarginHeader { get; set; }

        /// <summary>
        /// FooterHeight and FooterLineThickness start at 1 rather than 0, in both the attribute and
        /// the initializer.
        /// </summary>
        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "PREVIEW_FOOTER_HEIGHT_", DefaultValue = "1")]
        public double FooterHeight { get; set; } = 1;

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "PREVIEW_FOOTER_LINE_VISIBLE_", DefaultValue = "true")]
        public bool FooterLineVisible { get; set; } = true;

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "APPLY_MARGINS_TO_FOOTER_", DefaultValue = "false")]
        public bool ApplyMarginsToFooter { get; set; }

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "FULLSCREEN_IMAGE_MARGIN_", DefaultValue = "0")]
        public double MarginFullscreen { get; set; }

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "PREVIEW_RESIZE_COLUMNS_", DefaultValue = "true")]
        public bool ResizeColumns { get; set; } = true;

        /// <summary>
        /// Alignment and colour values are plain strings such as "Top", "Center" or "#000000";
        /// nothing in this class checks them against a fixed set.
        /// </summary>
        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "FOOTER_CONTENT_VERTICAL_ALIGN_", DefaultValue = "Top")]
        public String FooterContentVAlign { get; set; } = "Top";

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "FOOTER_CONTENT_COLOUR_", DefaultValue = "#000000")]
        public String FooterContentColour { get; set; } = "#000000";

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "HEADER_IMAGE_MARGIN_LEFT_", DefaultValue = "0")]
        public double HeaderImageMarginLeft { get; set; }

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "HEADER_IMAGE_MARGIN_RIGHT_", DefaultValue = "0")]
        public double HeaderImageMarginRight { get; set; }

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "HEADER_IMAGE_MARGIN_TOP_", DefaultValue = "0")]
        public double HeaderImageMarginTop { get; set; }

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "HEADER_IMAGE_MARGIN_BOTTOM_", DefaultValue = "0")]
        public double HeaderImageMarginBottom { get; set; }

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "FOOTER_IMAGE_MARGIN_LEFT_", DefaultValue = "0")]
        public double FooterImageMarginLeft { get; set; }

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "FOOTER_IMAGE_MARGIN_RIGHT_", DefaultValue = "0")]
        public double FooterImageMarginRight { get; set; }

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "FOOTER_IMAGE_MARGIN_TOP_", DefaultValue = "0")]
        public double FooterImageMarginTop { get; set; }

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "FOOTER_IMAGE_MARGIN_BOTTOM_", DefaultValue = "0")]
        public double FooterImageMarginBottom { get; set; }
        
        /// <summary>
        /// HeaderImage and FooterImage are the only members here marked ExcludeFromReset; both
        /// start as an empty string, matching their empty DefaultValue.
        /// </summary>
        [ExcludeFromReset]
        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "HEADER_IMAGE_", DefaultValue = "")]
        public String HeaderImage { get; set; } = String.Empty;

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "HEADER_IMAGE_POSITION_", DefaultValue = "Detect")]
        public String HeaderImagePosition { get; set; } = "Detect";

        [ExcludeFromReset]
        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "FOOTER_IMAGE_", DefaultValue = "")]
        public String FooterImage { get; set; } = String.Empty;

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "FOOTER_VERTICAL_ALIGN_", DefaultValue = "Bottom")]
        public String FooterImageVAlign { get; set; } = "Bottom";

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "FOOTER_HORIZONTAL_ALIGN_", DefaultValue = "Center")]
        public String FooterImageHAlign { get; set; } = "Center";

        /// <summary>
        /// ImageSet is get-only and carries no SettingAttribute; its only assignment is in the
        /// constructor, so it stays fixed for the life of the instance.
        /// </summary>
        public int ImageSet { get; }

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "FOOTER_LINE_THICKNESS_", DefaultValue = "1")]
        public double FooterLineThickness { get; set; } = 1;

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "APPLIES_TO_PAGES_", DefaultValue = "FIRST")]
        public String AppliesToPages { get; set; } = "FIRST";

        /// <summary>
        /// There is no parameterless constructor, so every instance must be created with a set
        /// number; all other properties start from their initializers.
        /// </summary>
        public LetterheadClass(int set)
        {
            ImageSet = set;
        }
    }
}
