/*
 * Holds the client-level cover image settings: a visibility flag, a position string and five
 * margins, each tagged with a SettingAttribute that gives its key and its default as text. The
 * constructor sets every tagged property to that default, so a new instance starts out at
 * defaults.
 */
using TalraLor.Attributes;
using System;
using System.Reflection;

namespace TalraLor.Classes.Preview
{
    public class CoverImageClass
    {
        [Setting(SettingType = Enums.SETTING_TYPES.CLIENT, SettingKey = "COVER_IMAGE_VISIBLE_NEW", DefaultValue = "true")]
        public Boolean Visible { get; set; }

        [Setting(SettingType = Enums.SETTING_TYPES.CLIENT, SettingKey = "COVER_IMAGE_POSITION", DefaultValue = "FullScreen")]
        public String Position { get; set; }

        [Setting(SettingType = Enums.SETTING_TYPES.CLIENT, SettingKey = "COVER_IMAGE_MARGIN_FULL_SCREEN", DefaultValue = "0")]
        public Double MarginFullscreen { get; set; }

        [Setting(SettingType = Enums.SETTING_TYPES.CLIENT, SettingKey = "COVER_IMAGE_MARGIN_TOP", DefaultValue = "0")]
        public Double MarginTop { get; set; }

        [Setting(SettingType = Enums.SETTING_TYPES.CLIENT, SettingKey = "COVER_IMAGE_MARGIN_BOTTOM", DefaultValue = "0")]
        public Double MarginBottom { get; set; }

        [Setting(SettingType = Enums.SETTING_TYPES.CLIENT, SettingKey = "COVER_IMAGE_MARGIN_LEFT", DefaultValue = "0")]
        public Double MarginLeft { get; set; }

        [Setting(SettingType = Enums.SETTING_TYPES.CLIENT, SettingKey = "COVER_IMAGE_MARGIN_RIGHT", DefaultValue = "0")]
        public Double MarginRight { get; set; }

        public CoverImageClass()
        {
            // Reflection walks the public properties, and only those carrying SettingAttribute are
            // changed.
            foreach (PropertyInfo prop in typeof(CoverImageClass).GetProperties())
            {
                SettingAttribute attribute = prop.GetCustomAttribute<SettingAttribute>();
                if (attribute != null)
                {
                    // Convert.ChangeType parses the default text into the property type, e.g.
                    // "true" becomes Boolean true and "0" becomes Double 0; text that does not
                    // parse for its type throws out of the constructor.
                    prop.SetValue(this, Convert.ChangeType(attribute.DefaultValue, prop.PropertyType));
                }
            }
        }
    }
}
