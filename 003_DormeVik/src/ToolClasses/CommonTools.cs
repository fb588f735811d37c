using System;
using System.Diagnostics;
using System.Globalization;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Text;
using DormeVik.Classes;
using DormeVik.Extensions;
using DranoVex.Structures;
using DranoVex.ToolClasses;
using DranoVex.Views;
using TalraLor.Classes.Extensions;
using static DormeVik.Classes.EnumsClass;

namespace DormeVik.ToolClasses
{
    /// <summary>
    /// Small helpers shared by the workers: network state, dates, numbers, log texts and the
    /// imports of framework template tables into a client.
    /// </summary>
    public class CommonTools
    {
        /// <summary>
        /// True when a network connection is up. Only the local interfaces are asked; no address
        /// is called.
        /// </summary>
        public static bool CheckForInternetConnection()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }

        /// <summary>
        /// "#RRGGBB" of the colour, as HTML styles take it.
        /// </summary>
        public static string ColourToHex(System.Drawing.Color color)
        {
            return color.ColourToHex();
        }

        /// <summary>
        /// Seconds since 1970-01-01 UTC, the form the ClientChanges table stores.
        /// </summary>
        public static int DateToUTC(DateTime dateTime)
        {
            return (int)(dateTime.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        }

        /// <summary>
        /// The month of the financial year (1 for the month the year starts in) that the date
        /// falls in.
        /// </summary>
        public static int GetDateMonth(DateTime yearStartDate, DateTime date)
        {
            return (date.Year - yearStartDate.Year) * 12 + date.Month - yearStartDate.Month + 1;
        }

        /// <summary>
        /// The date of a text in any form the current culture reads; defaultValue otherwise.
        /// </summary>
        public static DateTime ParseDateTime(string value, DateTime defaultValue)
        {
            return DateTime.TryParse(value, out DateTime result) ? result : defaultValue;
        }

        /// <summary>
        /// The date of a stored setting value, read in the forms settings are written in.
        /// </summary>
        public static DateTime ParseDateTimeExact(string value, DateTime defaultValue)
        {
            return CompanySettingCollectionExtensions.ToDateTimeExact(value, defaultValue);
        }

        public static bool IsNumeric(string value)
        {
            return double.TryParse(value, NumberStyles.Any, CultureInfo.CurrentCulture, out _);
        }

        /// <summary>
        /// The number of a text that IsNumeric accepts; 0 otherwise.
        /// </summary>
        public static double NumericValue(string value)
        {
            return double.TryParse(value, NumberStyles.Any, CultureInfo.CurrentCulture, out double result) ? result : 0;
        }

        /// <summary>
        /// The alignment of a stored "Left", "Center" or "Right"; any other text is LEFT.
        /// </summary>
        public static HORIZONTAL_ALIGN_TYPES GetHorizontalAlignType(string value)
        {
            switch (value)
            {
                case HORIZONTAL_ALIGN_TYPE_VALUES.CENTER:
                    return HORIZONTAL_ALIGN_TYPES.CENTER;
                case HORIZONTAL_ALIGN_TYPE_VALUES.RIGHT:
                    return HORIZONTAL_ALIGN_TYPES.RIGHT;
                default:
                    return HORIZONTAL_ALIGN_TYPES.LEFT;
            }
        }

        /// <summary>
        /// The alignment of a stored "Top", "Middle" or "Bottom"; any other text is TOP.
        /// </summary>
        public static VERTICAL_ALIGN_TYPES GetVerticalAlignType(string value)
        {
            switch (value)
            {
                case VERTICAL_ALIGN_TYPE_VALUES.MIDDLE:
                    return VERTICAL_ALIGN_TYPES.MIDDLE;
                case VERTICAL_ALIGN_TYPE_VALUES.BOTTOM:
                    return VERTICAL_ALIGN_TYPES.BOTTOM;
                default:
                    return VERTICAL_ALIGN_TYPES.TOP;
            }
        }

        /// <summary>
        /// The name of the method that calls this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCurrentMethodName()
        {
            return new StackFrame(1).GetMethod().Name;
        }

        /// <summary>
        /// The heading of a log entry for the open client.
        /// </summary>
        public static string GetClientDescription()
        {
            return GetClientDescription(DXD.CLIENT.ConnectionInformation);
        }

        /// <summary>
        /// The heading of a log entry: program, version, user, database and tax year, one a line.
        /// </summary>
        public static string GetClientDescription(ConnectionInformation connectionInformation)
        {
            StringBuilder description = new StringBuilder();
            description.AppendLine("Application: " + DXD.APPLICATION.APPLICATION_NAME + " " + DXD.APPLICATION.desktopVersion);
            description.AppendLine("User: " + DXD.USER.DISPLAY_NAME);
            if (connectionInformation != null)
                description.AppendLine("Database: " + connectionInformation.Database);
            description.AppendLine("Tax Year: " + DXD.CLIENT.SelectedTaxYear);
            return description.ToString();
        }

        /// <summary>
        /// The body of a log entry: the additional information, then each exception of the chain
        /// with its type, message and stack trace.
        /// </summary>
        public static string GetExceptionDescription(Exception exception, string additionalInformation)
        {
            StringBuilder description = new StringBuilder();
            if (!string.IsNullOrEmpty(additionalInformation))
                description.AppendLine(additionalInformation);
            for (Exception current = exception; current != null; current = current.InnerException)
            {
                description.AppendLine(current.GetType().FullName + ": " + current.Message);
                description.AppendLine(current.StackTrace);
            }
            return description.ToString();
        }

        /// <summary>
        /// Replaces the client's disclosure types with the framework template's. When the
        /// company's disclosure type is not among the new ones, the type of the same name is
        /// taken; the caller saves the settings.
        /// </summary>
        public static void ImportDisclosureTypesFromTemplate(ConnectionInformation templateConnectionInformation, ConnectionInformation connectionInformation, CompanySettingsClass companySettings, DisclosureTypeCollection collection)
        {
            collection.ReadItems(connectionInformation);
            string disclosureType = collection.GetDisclosureTypeDescription(companySettings.DisclosureTypeId);

            BaseWorker.DeleteAllRows(connectionInformation, DatabaseTools.GetTableName(collection.GetType()));
            collection.DuplicateItems(templateConnectionInformation, connectionInformation, true);

            if (!collection.AsIdDictionary().ContainsKey(companySettings.DisclosureTypeId)
                && collection.AsDisclosureTypeDictionary().TryGetValue(disclosureType, out string disclosureTypeId))
            {
                companySettings.DisclosureTypeId = disclosureTypeId;
            }
        }

        /// <summary>
        /// Replaces the client's lead schedule mapping with the framework template's.
        /// </summary>
        public static void ImportLeadScheduleMappingFromTemplate(ConnectionInformation templateConnectionInformation, ConnectionInformation connectionInformation)
        {
            LeadScheduleMappingCollection collection = new LeadScheduleMappingCollection();
            BaseWorker.DeleteAllRows(connectionInformation, DatabaseTools.GetTableName(collection.GetType()));
            collection.DuplicateItems(templateConnectionInformation, connectionInformation, false);
        }

        /// <summary>
        /// Replaces the client's AFS triggers and notes with the framework template's. Both keep
        /// their Seq, because each note points at its trigger by AFSTriggerSeq.
        /// </summary>
        public static void ImportAFSTriggersAndNotesFromTemplate(ConnectionInformation templateConnectionInformation, ConnectionInformation connectionInformation)
        {
            AFSTriggerCollection triggers = new AFSTriggerCollection();
            AFSNoteCollection notes = new AFSNoteCollection();
            BaseWorker.DeleteAllRows(connectionInformation, DatabaseTools.GetTableName(triggers.GetType()));
            BaseWorker.DeleteAllRows(connectionInformation, DatabaseTools.GetTableName(notes.GetType()));

            triggers.ReadItems(templateConnectionInformation);
            triggers.CreateItems(connectionInformation, false, true);
            notes.ReadItems(templateConnectionInformation);
            notes.CreateItems(connectionInformation, false, true);
        }
    }
}
