using System;
using System.Configuration;
using System.Globalization;

namespace DormeVik.ToolClasses
{
    /// <summary>
    /// Reads the program's configuration file (the appSettings of PrineLin.exe.config).
    /// </summary>
    public class ConfigTools
    {
        /// <summary>
        /// The app setting of this name converted to T (invariant culture); defaultValue when the
        /// setting is missing or does not convert.
        /// </summary>
        public static T GetConfigurationSetting<T>(string name, T defaultValue)
        {
            string value = ConfigurationManager.AppSettings[name];
            if (value == null)
                return defaultValue;
            try
            {
                return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                return defaultValue;
            }
        }
    }
}
