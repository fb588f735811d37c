/*
 * Brings the lookup and warehouse databases up to the current schema one step at a time, and
 * reports progress through a static event. Each update method reads the versions already applied
 * from the Version table through DatabaseVersions. It then runs each gated step whose version key
 * is not yet in that list, and passes the key, the list and the updateList it will return to
 * UpdateDatabaseToVersion. Steps run in source order, so a later step can rely on tables or
 * columns made by an earlier one: the footer and header steps update UserSettings, which step 13
 * creates. Subscribers to UpdateDelegate get a progress text before most steps and one final event
 * after the last step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using DormeVik.ToolClasses;
using DormeVik.Classes;
using DormeVik.Extensions;
using System.IO;

namespace DormeVik
{
    public partial class UpdateDatabaseWorker : BaseWorker
    {
        # region Update delegate
        /// <summary>
        /// Signature for progress listeners; the single string is the short step description passed
        /// to BroadcastUpdateEvent.
        /// </summary>
        public delegate void UpdateEventHandler(string description);
        /// <summary>
        /// Static, so one subscriber list is shared by every caller of the static update methods in
        /// this class, whichever database they are updating.
        /// </summary>
        public static event UpdateEventHandler UpdateDelegate;
        /// <summary>
        /// Raises UpdateDelegate with the given description; every update step below reports
        /// through this method rather than invoking the event directly.
        /// </summary>
        public static void BroadcastUpdateEvent(string description)
        {
            // The null check lets updates run when no listener is attached; invoking an event with
            // no subscribers would throw a NullReferenceException.
            if (UpdateDelegate != null) UpdateDelegate(description);
        }
        #endregion

        #region Static methods

        /// <summary>
        /// Applies the lookup database changes and returns updateList, which is handed to
        /// UpdateDatabaseToVersion for each versioned step that runs. The perma key, user keys and
        /// client audit additions are not gated by a version entry, so they run on every call.
        /// </summary>
        public static List<string> UpdateLookupDatabaseFields(ConnectionInformation connectionInformation)
        {
            DateTime startTime = DateTime.Now;
            // Read once up front, so every check in this method tests against the versions that
            // existed before this call started.
            List<string> versionList = DatabaseVersions(connectionInformation);
            //::------------------------------------------ LOOKUP CHANGES ------------------------------------
            #region perma key
            BroadcastUpdateEvent("perma key");
            // The backfill below is gated on AddField's result, so the UPDATE runs only when
            // AddField returns true.
            if (AddField(connectionInformation, "Users", "PermaKey", System.Data.DbType.String, 100, "NEWID()"))
            {
                // NEWID() is evaluated per row, so each existing user gets its own distinct key
                // instead of one shared value.
                ExecuteCommand(connectionInformation, "UPDATE Users SET PermaKey = NEWID();");
            }
            #endregion
            #region user keys
            // Like the perma key and audit changes, this runs on every call; only the block
            // further down is tied to a version key.
            BroadcastUpdateEvent("user keys");
            AddTable(connectionInformation, "UserKeys");
            #endregion
            #region client audit
            BroadcastUpdateEvent("client audit");
            // Three audit columns are added together under one progress message; none of them is
            // followed by a backfill.
            AddField(connectionInformation, "Audit", "DisplayName", System.Data.DbType.String, 50, "");
            AddField(connectionInformation, "Audit", "LicenseCode", System.Data.DbType.String, 50, "");
            AddField(connectionInformation, "Audit", "TaxYear", System.Data.DbType.Int32, 50, "");
            #endregion
            // Passed to UpdateDatabaseToVersion for each step that runs and returned to the caller
            // at the end.
            List<string> updateList = new List<string>();

            // Handed to each CreateVersion call in this method; here there is only one.
            List<string> appVersionList = new List<string>();

            #region BB298D1D - add client database ids (CloudVPS)
            // The version key comes from CreateVersion rather than a literal, unlike the numbered
            // warehouse steps, and is then looked up in versionList like any other key.
            string databaseVersion = CreateVersion("BB298D1D", appVersionList);
            if (!versionList.Contains(databaseVersion))
            {
                BroadcastUpdateEvent("adding client database ids");
                // Runs before UpdateDatabaseToVersion, so the key is only passed on after the ids
                // have been added.
                AddLookupDatabaseIDs(connectionInformation);
                UpdateDatabaseToVersion(connectionInformation, databaseVersion, updateList, versionList);
            }
            #endregion

            // Sent after every step so listeners receive one closing event once the update has
            // finished.
            BroadcastUpdateEvent("");
            return updateList;
        }

        /// <summary>
        /// Applies the numbered warehouse steps 1 to 16, then the keyed app-version steps, and
        /// returns updateList, which each step that runs passes to UpdateDatabaseToVersion.
        /// </summary>
        public static List<string> UpdateWarehouseDatabaseFields(ConnectionInformation connectionInformation)
        {
            DateTime startTime = DateTime.Now;
            BroadcastUpdateEvent("checking database version");
            // The Version table is requested before the version list is read; DatabaseVersions
            // also calls AddTable for it.
            AddTable(connectionInformation, "Version");

            List<string> updateList = new List<string>();
            // Taken once, so a step that runs later in this call is still tested against the list
            // as it was read here, plus whatever UpdateDatabaseToVersion does with it.
            List<string> databaseVersionList = DatabaseVersions(connectionInformation);
            #region 1 - print options and default margins and build versioning
            if (!databaseVersionList.Contains("1"))
            {
                BroadcastUpdateEvent("force automatic print area");
                // Boolean flags are added with size 1 and default "0"; the text and numeric
                // columns in this step are added with an empty default.
                AddField(connectionInformation, "Synchronise", "ForceAutomaticPrintArea", System.Data.DbType.Boolean, 1, "0");

                BroadcastUpdateEvent("force automatic print orientation");
                AddField(connectionInformation, "Synchronise", "ForceAutomaticPrintOrientation", System.Data.DbType.Boolean, 1, "0");

                BroadcastUpdateEvent("force automatic page breaks");
                AddField(connectionInformation, "Synchronise", "ForceAutomaticPageBreaks", System.Data.DbType.Boolean, 1, "0");

                BroadcastUpdateEvent("force automatic save");
                AddField(connectionInformation, "Synchronise", "ForceAutomaticSave", System.Data.DbType.Boolean, 1, "0");

                BroadcastUpdateEvent("footer font");
                AddField(connectionInformation, "Synchronise", "FooterFont", System.Data.DbType.String, 100, string.Empty);

                BroadcastUpdateEvent("footer colour");
                AddField(connectionInformation, "Synchronise", "FooterFontColour", System.Data.DbType.String, 100, string.Empty);

                BroadcastUpdateEvent("documents defaults");
                // All four default margins use DbType.Double with size 10 and no default value.
                AddField(connectionInformation, "Synchronise", "DefaultTopMargin", System.Data.DbType.Double, 10, string.Empty);
                AddField(connectionInformation, "Synchronise", "DefaultBottomMargin", System.Data.DbType.Double, 10, string.Empty);
                AddField(connectionInformation, "Synchronise", "DefaultLeftMargin", System.Data.DbType.Double, 10, string.Empty);
                AddField(connectionInformation, "Synchronise", "DefaultRightMargin", System.Data.DbType.Double, 10, string.Empty);

                BroadcastUpdateEvent("default remote clients folder");
                AddField(connectionInformation, "Synchronise", "DefaultRemoteClientsFolder", System.Data.DbType.String, 1000, string.Empty);

                BroadcastUpdateEvent("templates folder");
                AddField(connectionInformation, "Synchronise", "TemplatesFolder", System.Data.DbType.String, 1000, string.Empty);
                BroadcastUpdateEvent("templates folder");

                AddField(connectionInformation, "Synchronise", "ClientsFolder", System.Data.DbType.String, 1000, string.Empty);

                BroadcastUpdateEvent("letterhead image");
                AddField(connectionInformation, "Synchronise", "LetterheadImage", System.Data.DbType.String, 1000, string.Empty);

                BroadcastUpdateEvent("letterhead image 2");
                AddField(connectionInformation, "Synchronise", "LetterheadImage2", System.Data.DbType.String, 1000, string.Empty);

                BroadcastUpdateEvent("conditional colour");
                AddField(connectionInformation, "Synchronise", "ConditionalColour", System.Data.DbType.String, 50, string.Empty);

                UpdateDatabaseToVersion(connectionInformation, "1", updateList, databaseVersionList);
            }
            #endregion
            #region 2 - send email credentials
            if (!databaseVersionList.Contains("2"))
            {
                BroadcastUpdateEvent("login credentials");
                AddField(connectionInformation, "Synchronise", "Login", System.Data.DbType.String, 50, string.Empty);

                BroadcastUpdateEvent("login credentials");
                AddField(connectionInformation, "Synchronise", "LoginSenior", System.Data.DbType.String, 50, string.Empty);

                BroadcastUpdateEvent("login credentials");
                AddField(connectionInformation, "Synchronise", "LoginPartner", System.Data.DbType.String, 50, string.Empty);

                UpdateDatabaseToVersion(connectionInformation, "2", updateList, databaseVersionList);
            }
            #endregion
            #region 3 - new: show remote clients, link fields together, retrieve 5 years
            if (!databaseVersionList.Contains("3"))
            {
                BroadcastUpdateEvent("show remote clients");
                // Unlike the other flags in this step, ShowRemoteClients defaults to "1".
                AddField(connectionInformation, "Synchronise", "ShowRemoteClients", System.Data.DbType.Boolean, 1, "1");

                BroadcastUpdateEvent("retrieve 5 years data");
                AddField(connectionInformation, "Synchronise", "Retrieve5YearsData", System.Data.DbType.Boolean, 1, "0");

                BroadcastUpdateEvent("double view link");
                AddField(connectionInformation, "Synchronise", "DoubleViewLink", System.Data.DbType.Boolean, 1, string.Empty);

                UpdateDatabaseToVersion(connectionInformation, "3", updateList, databaseVersionList);
            }
            #endregion
            #region 4 - settings table changes
            if (!databaseVersionList.Contains("4"))
            {
                //--- tables on the warehouse side
                if (!TableExists(connectionInformation, "FirmSettings"))
                {
                    BroadcastUpdateEvent("audit firm settings");
                    AddTable(connectionInformation, "FirmSettings");
                }
                if (!TableExists(connectionInformation, "RecentClients"))
                {
                    BroadcastUpdateEvent("recent clients");
                    AddTable(connectionInformation, "RecentClients");
                }
                //--- new tables
                BroadcastUpdateEvent("warehouse settings");
                AddTable(connectionInformation, "Settings");

                UpdateDatabaseToVersion(connectionInformation, "4", updateList, databaseVersionList);
            }
            #endregion

            #region 5 - SMTP settings 
            if (!databaseVersionList.Contains("5"))
            {
                BroadcastUpdateEvent("email address");
                AddField(connectionInformation, "Synchronise", "EmailAddress", System.Data.DbType.String, 100, string.Empty);

                BroadcastUpdateEvent("smtp");
                AddField(connectionInformation, "Synchronise", "SMTPServer", System.Data.DbType.String, 100, string.Empty);
                AddField(connectionInformation, "Synchronise", "SMTPPort", System.Data.DbType.Int32, 10, string.Empty);
                AddField(connectionInformation, "Synchronise", "SMTPUser", System.Data.DbType.String, 100, string.Empty);
                AddField(connectionInformation, "Synchronise", "SMTPPassword", System.Data.DbType.String, 100, string.Empty);
                // SMTPUseCredentials defaults to "1" and SMTPSSL to "0"; the server, port, user
                // and password columns get no default.
                AddField(connectionInformation, "Synchronise", "SMTPUseCredentials", System.Data.DbType.Boolean, 1, "1");
                AddField(connectionInformation, "Synchronise", "SMTPSSL", System.Data.DbType.Boolean, 1, "0");
                UpdateDatabaseToVersion(connectionInformation, "5", updateList, databaseVersionList);
            }
            #endregion
            #region 6 - default font
            if (!databaseVersionList.Contains("6"))
            {
                BroadcastUpdateEvent("force default font");
                AddField(connectionInformation, "Synchronise", "ForceDefaultFont", System.Data.DbType.Boolean, 1, string.Empty);
                BroadcastUpdateEvent("default font");
                AddField(connectionInformation, "Synchronise", "DefaultFont", System.Data.DbType.String, 100, string.Empty);
                UpdateDatabaseToVersion(connectionInformation, "6", updateList, databaseVersionList);
            }
            #endregion

            #region 7 - recent clients table columns change (entrydate added)
            if (!databaseVersionList.Contains("7"))
            {
                BroadcastUpdateEvent("recent clients");
                // The only column checked here is EntryDate; when it is missing, the whole table
                // is replaced instead of having one column added.
                if (!FieldExists(connectionInformation, "RecentClients", "EntryDate"))
                {
                    //drop and recreate table
                    DropTable(connectionInformation, "RecentClients");

                    AddTable(connectionInformation, "RecentClients");
                }

                UpdateDatabaseToVersion(connectionInformation, "7", updateList, databaseVersionList);
            }
            #endregion

            #region 8 - new letterhead field
            if (!databaseVersionList.Contains("8"))
            {
                BroadcastUpdateEvent("recent clients");

                // LetterheadImage3 joins the two letterhead columns from step 1.
                AddField(connectionInformation, "Synchronise", "LetterheadImage3", System.Data.DbType.String, 1000, string.Empty);

                UpdateDatabaseToVersion(connectionInformation, "8", updateList, databaseVersionList);
            }
            #endregion

            #region 9 - clear placeholder display name and email
            if (!databaseVersionList.Contains("9"))
            {
                BroadcastUpdateEvent("recent clients");
                // Resets DisplayName and EmailAddress to empty on every Synchronise row whose
                // EmailAddress matches either of the two listed values; rows with any other
                // address are left alone.
                BaseWorker.ExecuteCommand(
                    connectionInformation,
                    "UPDATE Synchronise SET DisplayName = '', EmailAddress = '' WHERE EmailAddress = 'support@vendor.example' OR EmailAddress = 'a@b.com'",
                    true);
                UpdateDatabaseToVersion(connectionInformation, "9", updateList, databaseVersionList);
            }
            #endregion

            #region 10 - force regional settings
            if (!databaseVersionList.Contains("10"))
            {
                BroadcastUpdateEvent("force regional settings");

                AddField(connectionInformation, "Synchronise", "ForceRegionalSettings", System.Data.DbType.Boolean, 1, string.Empty);
                // Sets the new flag to 1 on every existing row, so each database that takes this
                // step has regional settings forced on.
                BaseWorker.ExecuteCommand(connectionInformation, "UPDATE Synchronise SET ForceRegionalSettings = 1", true);

                UpdateDatabaseToVersion(connectionInformation, "10", updateList, databaseVersionList);
            }
            #endregion
            #region 11 - header image
            if (!databaseVersionList.Contains("11"))
            {
                BroadcastUpdateEvent("header image");

                AddField(connectionInformation, "Synchronise", "Letterhead2Image", System.Data.DbType.String, 1000, string.Empty);
                // Blanks the new column on all existing rows straight after it is added;
                // Letterhead2Image2 below gets the same treatment.
                BaseWorker.ExecuteCommand(connectionInformation, "UPDATE Synchronise SET Letterhead2Image = ''", true);

                AddField(connectionInformation, "Synchronise", "Letterhead2Image2", System.Data.DbType.String, 1000, string.Empty);
                BaseWorker.ExecuteCommand(connectionInformation, "UPDATE Synchronise SET Letterhead2Image2 = ''", true);

                UpdateDatabaseToVersion(connectionInformation, "11", updateList, databaseVersionList);
            }
            #endregion
            #region 12 - cover image
            if (!databaseVersionList.Contains("12"))
            {
                BroadcastUpdateEvent("cover image");

                AddField(connectionInformation, "Synchronise", "CoverImage", System.Data.DbType.String, 1000, string.Empty);
                // As in step 11, the new column is set to '' on every existing row.
                BaseWorker.ExecuteCommand(connectionInformation, "UPDATE Synchronise SET CoverImage = ''", true);

                UpdateDatabaseToVersion(connectionInformation, "12", updateList, databaseVersionList);
            }
            #endregion
            #region 13 - migrate settings to UserSettings
            if (!databaseVersionList.Contains("13"))
            {
                BroadcastUpdateEvent("user settings");

                // UserSettings is created ahead of MigrateSynchronise and MigrateFirmSettings,
                // both called with 0 for their two numeric arguments.
                AddTable(connectionInformation, "UserSettings");
                MigrateSynchronise(connectionInformation, 0, 0);
                MigrateFirmSettings(connectionInformation, 0, 0);

                UpdateDatabaseToVersion(connectionInformation, "13", updateList, databaseVersionList);
            }
            #endregion
            #region 14 - account map keywords
            if (!databaseVersionList.Contains("14"))
            {
                BroadcastUpdateEvent("account map keywords");

                AddTable(connectionInformation, "AccountMapKeywords");

                UpdateDatabaseToVersion(connectionInformation, "14", updateList, databaseVersionList);
            }
            #endregion
            #region 15 - prompt for user initials
            if (!databaseVersionList.Contains("15"))
            {
                BroadcastUpdateEvent("migrate promptuserinitials");

                // Falls back to false when the configuration has no PromptUserInitials entry.
                bool promptUserInitials = ConfigTools.GetConfigurationSetting<bool>("PromptUserInitials", false);

                // bool.ToString() yields "True" or "False", so that text is what gets stored as
                // the setting value; a missing configuration entry stores "False".
                WarehouseWorker.SetUserSetting(connectionInformation, 0, 0, "PromptUserInitials", promptUserInitials.ToString());
                
                UpdateDatabaseToVersion(connectionInformation, "15", updateList, databaseVersionList);
            }
            #endregion
            #region 16 - remote support shortcut move
            if (!databaseVersionList.Contains("16"))
            {
                BroadcastUpdateEvent("remote support desktop shortcut");

                // Any failure while building the desktop shortcut is logged and swallowed, so
                // version 16 is still passed to UpdateDatabaseToVersion and the shortcut step is
                // not tried again on a later run.
                try
                {
                
                    // Takes the first of three candidate executables found in the Prerequisites
                    // folder under the startup path, checked in the order written; if none exists,
                    // source stays empty and no shortcut is made.
                    string source;
                    if (File.Exists(Application.StartupPath.CombinedPath("Prerequisites", "TeamViewerQS_ar-idc5jc9qpp.exe")))
                        source = Application.StartupPath.CombinedPath("Prerequisites", "TeamViewerQS_ar-idc5jc9qpp.exe");
                    else if (File.Exists(Application.StartupPath.CombinedPath("Prerequisites", "TeamViewerQS.exe")))
                        source = Application.StartupPath.CombinedPath("Prerequisites", "TeamViewerQS.exe");
                    else if (File.Exists(Application.StartupPath.CombinedPath("Prerequisites", "TeamViewerQS-idcbmc2pmv.exe")))
                        source = Application.StartupPath.CombinedPath("Prerequisites", "TeamViewerQS-idcbmc2pmv.exe");
                    else
                        source = string.Empty;

                    // A shortcut is created only when a source was found and no shortcut with that
                    // name is already on the desktop, so an existing one is never overwritten.
                    if(!string.IsNullOrEmpty(source) && !File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + @"\" + "Jalravia Remote Support.lnk"))
                    {
                        IWshRuntimeLibrary.IWshShell shell = new IWshRuntimeLibrary.WshShell();
                        IWshRuntimeLibrary.IWshShortcut link = shell.CreateShortcut(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + @"\" + "Jalravia Remote Support.lnk") as IWshRuntimeLibrary.IWshShortcut;
                        link.Arguments = "";
                        link.TargetPath = source;
                        // 1 is the normal-window style in the Windows Script Host shortcut API.
                        link.WindowStyle = 1;
                        link.Description = "Jalravia Remote Support";
                        // The icon is set only when the application executable is present;
                        // otherwise the shortcut keeps its default icon.
                        if (File.Exists(Application.StartupPath.CombinedPath("JalraVia.exe")))
                            link.IconLocation = Application.StartupPath.CombinedPath("JalraVia.exe");

                        // The working directory is the Prerequisites folder itself, whichever of
                        // the three candidates was picked.
                        link.WorkingDirectory = Application.StartupPath.CombinedPath("Prerequisites");
                        link.Save();
                    }
                }
                catch(Exception exception)
                {
                    exception.Log();
                }

                UpdateDatabaseToVersion(connectionInformation, "16", updateList, databaseVersionList);
            }
            #endregion
            //----------------------------------------- APP VERSION CHANGES ----------------------------------
            List<string> appVersionList = new List<string>();
            #region 102CD86E - footer height  

            string databaseVersion = CreateVersion("102CD86E", appVersionList);
            if (!databaseVersionList.Contains(databaseVersion))
            {
                BroadcastUpdateEvent("footer height");
                // Sets the footer margin to 120 on every row for that setting, whatever value it
                // held before.
                BaseWorker.ExecuteCommand(connectionInformation, "UPDATE UserSettings SET Value = '120' WHERE Setting = 'NEW_PREVIEW_FOOTER_MARGIN';", true);
                UpdateDatabaseToVersion(connectionInformation, databaseVersion, updateList, databaseVersionList);
            }

            databaseVersion = CreateVersion("430A29A7", appVersionList);
            if (!databaseVersionList.Contains(databaseVersion))
            {
                BroadcastUpdateEvent("header height");
                // Only rows still holding '96' change to '64', so a header margin already set to
                // any other value is left alone.
                BaseWorker.ExecuteCommand(connectionInformation, "UPDATE UserSettings SET Value = '64' WHERE Setting = 'NEW_PREVIEW_HEADER_MARGIN' AND Value = '96';", true);
                UpdateDatabaseToVersion(connectionInformation, databaseVersion, updateList, databaseVersionList);
            }
            #endregion

            #region BB298D1D - add client database ids
            databaseVersion = CreateVersion("BB298D1D", appVersionList);
            if (!databaseVersionList.Contains(databaseVersion))
            {
                BroadcastUpdateEvent("adding client database ids");
                // The warehouse-side counterpart of the lookup method's AddLookupDatabaseIDs step,
                // tied to the same BB298D1D code.
                AddWarehouseDatabaseIDs(connectionInformation);
                UpdateDatabaseToVersion(connectionInformation, databaseVersion, updateList, databaseVersionList);
            }
            #endregion
            // Closing progress event, sent after all the numbered and keyed steps.
            BroadcastUpdateEvent("");
            return updateList;
        }

        /// <summary>
        /// Returns the distinct version keys recorded in the Version table. It first makes sure the
        /// table and its VersionGUID column exist, and resets VersionDate when that column cannot
        /// be read as a date.
        /// </summary>
        public static List<string> DatabaseVersions(ConnectionInformation connectionInformation)
        {
            List<string> databaseVersions = new List<string>();
            //check if Version table already exists
            try
            {
                // Requested on every call before any read, so the SELECTs below have a table to
                // query.
                AddTable(connectionInformation, "Version");
                // The copy runs only when AddField returns true, filling VersionGUID from the
                // existing Version column.
                if (AddField(connectionInformation, "Version", "VersionGUID", System.Data.DbType.String, 10, string.Empty))
                    ExecuteCommand(connectionInformation, "UPDATE Version SET VersionGUID = Version;");

                // this is to cater for a mis-configuration in one of the two legacy databases (late Oct-2012)
                object result = BaseWorker.ExecuteScalar(connectionInformation, "SELECT VersionDate FROM Version;", "0");
            }
            catch(Exception exception)
            {
                // Only this exact exception message is handled; any other failure is rethrown to
                // the caller.
                if (exception.Message == "String was not recognized as a valid DateTime.")
                {
                    // Overwrites VersionDate on every row with CURRENT_TIMESTAMP, so the date that
                    // could not be parsed is replaced by the current time.
                    StringBuilder commandText = new StringBuilder();
                    commandText.Append("UPDATE Version ");
                    commandText.Append("SET VersionDate = CURRENT_TIMESTAMP;");
                    BaseWorker.ExecuteCommand(connectionInformation, commandText.ToString());
                }
                else
                    throw exception;
            }

            DataTable dataTable = new DataTable();
            // UPPER in the query lets key comparisons ignore case; for example, a stored
            // "bb298d1d" comes back as "BB298D1D".
            dataTable = GetDataTable(connectionInformation, dataTable, "SELECT DISTINCT UPPER(VersionGUID) FROM Version;");
            foreach (DataRow row in dataTable.Rows)
            {
                string version = row[0].ToString();
                // Keeps only the part before the first dot, so "5.2" and "5" both count as version
                // "5".
                if (version.Contains("."))
                    version = version.Substring(0, version.IndexOf("."));
                // The dedupe is needed after trimming even though the query used DISTINCT: "5.1"
                // and "5.2" are distinct rows but both trim to "5".
                if (!databaseVersions.Contains(version)) databaseVersions.Add(version);
            }

            return databaseVersions;
        }
        #endregion
    }
}
