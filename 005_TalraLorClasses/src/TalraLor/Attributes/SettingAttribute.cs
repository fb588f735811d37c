/*
 * Two property-only marker attributes: one flags a property to be skipped on reset, the other tags
 * it with a setting scope, a key and a default value kept as a string.
 */
using TalraLor.Classes;
using System;

namespace TalraLor.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class ExcludeFromResetAttribute : Attribute
    {
        public ExcludeFromResetAttribute ()
        {
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class SettingAttribute : Attribute
    {
        public Enums.SETTING_TYPES SettingType { get; set; }

        public string SettingKey { get; set; }

        public string DefaultValue { get; set; }

        public SettingAttribute ()
        {
        }
    }
}
