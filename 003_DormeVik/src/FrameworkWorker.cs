/*
 * Reads framework rows from the Frameworks table and switches a client from one framework to
 * another. The two GetFrameworks overloads follow one path: build the SQL, open a dedicated
 * connection, map the rows into the caller's collection and rethrow any error. SwitchFrameworkForm
 * works across the client's own connection and the target framework's template connection. It
 * aligns the template's fields, imports disclosure types, and replaces the client's account maps,
 * categories and lead mappings with the template's. It then imports triggers and notes, swaps
 * template files on disk, saves the company settings and finally moves the client folder.
 */
using System.IO;
using System.Linq;
using System.Text;
using DormeVik.Classes;
using DormeVik.Classes.Arguments;
using DormeVik.Extensions;
using DormeVik.ToolClasses;
using DranoVex.Extensions;
using DranoVex.Structures;
using DranoVex.Views;

namespace DormeVik
{
    public class FrameworkWorker : BaseWorker
    {
        /// <summary>
        /// Returns every framework with no filter, in no guaranteed order since the query has no
        /// ORDER BY.
        /// </summary>
        public static void GetFrameworks(ConnectionInformation connectionInformation, FrameworkCollection collection)
        {
            try
            {
                using (var dbCommand = GetDbCommand(connectionInformation))
                {
                    var selectQueryString = new StringBuilder();

                    selectQueryString.Append("SELECT * ");
                    selectQueryString.Append("FROM Frameworks; ");

                    dbCommand.CommandText = selectQueryString.ToString();

                    using (var dbConnection = GetDbConnection(connectionInformation))
                    {
                        dbCommand.Connection = dbConnection;

                        dbConnection.Open();

                        var dataReader = dbCommand.ExecuteReader();

                        // Clear runs only after ExecuteReader succeeds, so a failed connection or
                        // query keeps the old items; a failure inside DataReaderToList leaves the
                        // collection empty, because AddRange is never reached.
                        collection.Items.Clear();
                        collection.Items.AddRange(dataReader.DataReaderToList<FrameworkItem>());

                        dbConnection.Close();
                        dbConnection.Dispose();
                    }
                }
            }
            catch
            {
                // A bare throw rethrows with the original stack trace; unlike AlvoDexWorker,
                // nothing is logged here.
                throw;
            }
        }

        /// <summary>
        /// Filters on an exact Framework match passed as a parameter, so the name is not spliced
        /// into the SQL text; a name with no row leaves the collection empty after the clear.
        /// </summary>
        public static void GetFrameworks(ConnectionInformation connectionInformation, FrameworkCollection collection, string framework)
        {
            try
            {
                using (var dbCommand = GetDbCommand(connectionInformation))
                {
                    var selectQueryString = new StringBuilder();

                    selectQueryString.Append("SELECT * FROM Frameworks WHERE Framework = @framework;");

                    // The parameter is added through the base helper, which also receives the
                    // connection details; adding it before CommandText is set makes no difference,
                    // since parameters belong to the command, not the text.
                    AddCommandParameter(connectionInformation, dbCommand, "@framework", framework);

                    dbCommand.CommandText = selectQueryString.ToString();

                    using (var dbConnection = GetDbConnection(connectionInformation))
                    {
                        dbCommand.Connection = dbConnection;

                        dbConnection.Open();

                        var dataReader = dbCommand.ExecuteReader();

                        collection.Items.Clear();
                        collection.Items.AddRange(dataReader.DataReaderToList<FrameworkItem>());

                        dbConnection.Close();
                        dbConnection.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The steps run in sequence without a try block or transaction, so an exception stops the
        /// switch where it happens; for example, a failure in the category step leaves the new
        /// account maps already written while later tables keep their old rows.
        /// </summary>
        public static void SwitchFrameworkForm(SwitchFrameworkArgs switchFrameworkArgs)
        {
            var errorMessage = new StringBuilder();

            bool wasRenamed = false;
            // Works on the target template connection, before any of the template's tables are
            // read below.
            UpdateDatabaseWorker.UpdateClientDatabaseFields(switchFrameworkArgs.ToFrameworkConnectionInformation, ref wasRenamed, "", "ZA"); //just ensure the db has the correct headings

            //update the disclosure types in the DB
            CommonTools.ImportDisclosureTypesFromTemplate(switchFrameworkArgs.ToFrameworkConnectionInformation, switchFrameworkArgs.ConnectionInformation, switchFrameworkArgs.CompanySettings, new DisclosureTypeCollection());

            //refresh the standard DB tables for all the sectors
            //delete the current client ones and import the new ones
            var accountMapCollection = new AccountMapCollection();
            // The same collection object is reused: it is filled from the client, DeleteItems is
            // called while it holds the client's rows, then it is refilled from the template and
            // CreateItems writes those rows through the client connection.
            accountMapCollection.ReadItems(switchFrameworkArgs.ConnectionInformation);
            accountMapCollection.DeleteItems(switchFrameworkArgs.ConnectionInformation);

            accountMapCollection.ReadItems(switchFrameworkArgs.ToFrameworkConnectionInformation);
            accountMapCollection.CreateItems(switchFrameworkArgs.ConnectionInformation);

            //refresh the categories
            //delete the current client ones and import the new ones
            var categoryCollection = new CategoryCollection();
            // Same read, delete, reread and create order as for the account maps.
            categoryCollection.ReadItems(switchFrameworkArgs.ConnectionInformation);
            categoryCollection.DeleteItems(switchFrameworkArgs.ConnectionInformation);

            categoryCollection.ReadItems(switchFrameworkArgs.ToFrameworkConnectionInformation);
            categoryCollection.CreateItems(switchFrameworkArgs.ConnectionInformation);

            //refresh the lead mappings
            //delete the current client ones and import the new ones
            var accountMapLeadCollection = new AccountMapLeadCollection();
            // Same replacement order for lead mappings, which must finish before the shared lead
            // data is rebuilt below.
            accountMapLeadCollection.ReadItems(switchFrameworkArgs.ConnectionInformation);
            accountMapLeadCollection.DeleteItems(switchFrameworkArgs.ConnectionInformation);

            accountMapLeadCollection.ReadItems(switchFrameworkArgs.ToFrameworkConnectionInformation);
            accountMapLeadCollection.CreateItems(switchFrameworkArgs.ConnectionInformation);

            // After the client's lead rows change, the shared DXD lead collection is reread and
            // the global map dictionary is rebuilt from that fresh collection rather than left
            // stale.
            DXD.COLLECTIONS.AccountMapLeadCollection.ReadItems();
            DXD.DICTIONARIES.AccountMapLeadsDictionary = DXD.COLLECTIONS.AccountMapLeadCollection.AsMapDictionary();

            //refresh the triggers and notes tables in the DB
            AFSTools.ConditionalConvertAccountMapNumbers( switchFrameworkArgs.ConnectionInformation, switchFrameworkArgs.ConnectionInformation, switchFrameworkArgs.FromFrameworkConnectionInformation, switchFrameworkArgs.ToFrameworkConnectionInformation, new System.Collections.Generic.List<string>(), "",  true);
            // Triggers and notes come from the target template, after the account-map numbers were
            // converted using both the old and the new framework templates.
            CommonTools.ImportAFSTriggersAndNotesFromTemplate(switchFrameworkArgs.ToFrameworkConnectionInformation, switchFrameworkArgs.ConnectionInformation);

            //delete the current dft files and copy over the new framework dft files

            Directory.Delete(switchFrameworkArgs.ClientItem.Path + "Financial Data\\JalraVia Files", true);
            // Directory.Delete with true removes the folder recursively and throws if it does not
            // exist; the copy source is TemplatesFolder\Frameworks\<NewFramework>\Financial
            // Data\JalraVia Files, so for NewFramework GRAP it reads from the GRAP subfolder.
            FileTools.CopyDirectory(switchFrameworkArgs.TemplatesFolder + "\\Frameworks\\" + switchFrameworkArgs.NewFramework + "\\Financial Data\\JalraVia Files", switchFrameworkArgs.ClientItem.Path + "\\Financial Data\\JalraVia Files", true, false);

            Directory.Delete(switchFrameworkArgs.ClientItem.Path + "Lead Schedules\\JalraVia Files", true);
            // Same delete-and-copy for the lead schedule files.
            FileTools.CopyDirectory(switchFrameworkArgs.TemplatesFolder + "\\Frameworks\\" + switchFrameworkArgs.NewFramework + "\\Lead Schedules\\JalraVia Files", switchFrameworkArgs.ClientItem.Path + "\\Lead Schedules\\JalraVia Files", true, false);

            // The client record and the company settings both take the new name here; the company
            // settings reach the database only through UpdateCompanySettings further down.
            switchFrameworkArgs.ClientItem.Framework = switchFrameworkArgs.NewFramework;
            switchFrameworkArgs.CompanySettings.Framework = switchFrameworkArgs.NewFramework;

            //GET THE FINANCIALS PLUS SETTINGS FROM THE DEFAULT CLIENT DB
            var defaultFinancialsPlusSettings = CompanySettingsWorker.GetCompanySettings(switchFrameworkArgs.ToFrameworkConnectionInformation);

            //swtich out the custom entity types and get the right framework entity
            switch (defaultFinancialsPlusSettings.EntityType)
            {
                // The entity type comes from the template's settings, not the client's. Most cases
                // keep the name and reuse it, so Trust gives Trust and Trust's. The IFRS, GRAP,
                // management-pack and Proprietary Limited cases all become Proprietary Limited
                // with Company and Company's. A value matching no case leaves the client's entity
                // type unchanged.
                case "Body Corporate":
                    switchFrameworkArgs.CompanySettings.EntityType = "Body Corporate";
                    switchFrameworkArgs.CompanySettings.FinancialsPlusSettings.EntityDescription = switchFrameworkArgs.CompanySettings.EntityType;
                    switchFrameworkArgs.CompanySettings.FinancialsPlusSettings.EntityDescriptionApostrophe = switchFrameworkArgs.CompanySettings.EntityType + "'s";
                    break;
                case "Close Corporation":
                    switchFrameworkArgs.CompanySettings.EntityType = "Close Corporation";
                    switchFrameworkArgs.CompanySettings.FinancialsPlusSettings.EntityDescription = switchFrameworkArgs.CompanySettings.EntityType;
                    switchFrameworkArgs.CompanySettings.FinancialsPlusSettings.EntityDescriptionApostrophe = switchFrameworkArgs.CompanySettings.EntityType + "'s";
                    break;
                case "IFRS":
                case "IFRS Consolidation":
                case "IFRS SME":
                case "IFRS SME Consolidation":
                case "GRAP":
                case "Monthly Management Pack":
                case "Proprietary Limited":
                    switchFrameworkArgs.CompanySettings.EntityType = "Proprietary Limited";
                    switchFrameworkArgs.CompanySettings.FinancialsPlusSettings.EntityDescription = "Company";
                    switchFrameworkArgs.CompanySettings.FinancialsPlusSettings.EntityDescriptionApostrophe = "Company's";
                    break;
                case "Partnership":
                    switchFrameworkArgs.CompanySettings.EntityType = "Partnership";
                    switchFrameworkArgs.CompanySettings.FinancialsPlusSettings.EntityDescription = switchFrameworkArgs.CompanySettings.EntityType;
                    switchFrameworkArgs.CompanySettings.FinancialsPlusSettings.EntityDescriptionApostrophe = switchFrameworkArgs.CompanySettings.EntityType + "'s";
                    break;
                case "Sole Proprietor":
                    switchFrameworkArgs.CompanySettings.EntityType = "Sole Proprietor";
                    switchFrameworkArgs.CompanySettings.FinancialsPlusSettings.EntityDescription = switchFrameworkArgs.CompanySettings.EntityType;
                    switchFrameworkArgs.CompanySettings.FinancialsPlusSettings.EntityDescriptionApostrophe = switchFrameworkArgs.CompanySettings.EntityType + "'s";
                    break;
                case "Trust":
                    switchFrameworkArgs.CompanySettings.EntityType = "Trust";
                    switchFrameworkArgs.CompanySettings.FinancialsPlusSettings.EntityDescription = switchFrameworkArgs.CompanySettings.EntityType;
                    switchFrameworkArgs.CompanySettings.FinancialsPlusSettings.EntityDescriptionApostrophe = switchFrameworkArgs.CompanySettings.EntityType + "'s";
                    break;
            }

            //update the current compansettings with the default template db
            switchFrameworkArgs.CompanySettings.FinancialsPlusSettings = defaultFinancialsPlusSettings.FinancialsPlusSettings;
            // Saved through the client connection after the template's FinancialsPlusSettings
            // block has replaced the client's, together with the new framework name and the entity
            // type chosen above.
            CompanySettingsWorker.UpdateCompanySettings(switchFrameworkArgs.ConnectionInformation, switchFrameworkArgs.CompanySettings);

            FileTools.ClearClientOpen(switchFrameworkArgs.ConnectionInformation, switchFrameworkArgs.LicenseCode);

            FileTools.EnsureGarbageCollected();
            //rename the framework in the client path
            //rename the folder of the client
            string newPath = switchFrameworkArgs.ClientItem.Path.ReplaceFirstOccurance(switchFrameworkArgs.OldFramework, switchFrameworkArgs.NewFramework);
            var newDirectory = new DirectoryInfo(newPath);

            // DirectoryInfo.MoveTo throws if the destination's parent folder does not exist, so
            // the parent is created first. MoveTo also throws if newPath already exists or equals
            // the current path.
            if (!newDirectory.Parent.Exists)
            {
                newDirectory.Parent.Create();
            }

            var directoryInfo = new DirectoryInfo(switchFrameworkArgs.ClientItem.Path);
            // The move is the last step, so every earlier file and database operation used the
            // client's original path.
            directoryInfo.MoveTo(newPath);
        }
    }
}
