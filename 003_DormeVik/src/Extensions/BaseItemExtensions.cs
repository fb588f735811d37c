/*
 * Persists BaseItem objects in one of two ways: through CyraTor cloud workers, or through SQL
 * built by reflection over each item's public properties and their attributes. CreateItem,
 * UpdateItem and DeleteItem resolve a connection, defaulting to DXD.CLIENT, and raise a progress
 * status for the item's type. For API connections they then dispatch on the runtime type name to a
 * worker call; for SQLite or SQL Server they build a parameterised command. The key column is the
 * first property carrying a GUID or Identifier attribute, and GetSafeValue turns early DateTime
 * values into null before any value is written. The query-part builders return fragments for
 * callers that batch many items into one statement, use the added index to keep each item's
 * parameter names distinct, and can write literals instead of parameters through
 * AppendValueToQuery.
 */
using CyraTor.Workers;
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using DormeVik.ToolClasses;
using DranoVex;
using DranoVex.Classes;
using DranoVex.ToolClasses;
using DranoVex.Views;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;

namespace DormeVik.Extensions
{
    // DormeVik has workers of these names too; the cloud calls here mean CyraTor's.
    using CashBookWorker = CyraTor.Workers.CashBookWorker;
    using ElectronicReviewWorker = CyraTor.Workers.ElectronicReviewWorker;
    using XBRLWorker = CyraTor.Workers.XBRLWorker;
    /// <summary>
    /// Every method here works from the item's runtime type. Its Name drives API dispatch,
    /// DatabaseTools.GetTableName gives the table, and its public properties and their attributes
    /// give the columns.
    /// </summary>
    public static class BaseItemExtensions
    {
        #region Public Methods

        /// <summary>
        /// Create an item in the database
        /// </summary>
        /// <param name="item">The item to create</param>
        /// <param name="connectionInformation">The connection information</param>
        /// <param name="persistGUID">whether or not the guid should be saved</param>
        public static void CreateItem(this BaseItem item, ConnectionInformation connectionInformation = null, bool persistGUID = false)
        {
            // Progress is raised with the runtime type name before any work and reset to NONE at
            // the end. An exception from any step below skips the NONE event, so listeners keep
            // seeing CREATE.
            CollectionEventDelegate.EmitProgress(item.GetType().Name, EnumsClass.COLLECTION_STATUSES.CREATE);

            if (connectionInformation == null)
            {
                // A null argument falls back to the client-wide connection in DXD.CLIENT, the same
                // default UpdateItem and DeleteItem use.
                connectionInformation = DXD.CLIENT.ConnectionInformation;
            }

            //IF WE NEED TO PERSISTE THE GUID
            if (DXDB.LISTS.PersistIDList.Contains(item.GetType().Name))
            {
                // Types listed by name in PersistIDList keep the GUID they already carry even when
                // the caller passed false. This override can only turn persistence on, never off.
                persistGUID = true;
            }

            //FIND THE GUID PROPERTY
            if (!persistGUID)
            {
                // Returns the first public property with a GUID or Identifier attribute and throws
                // FieldAccessException when none has one. An item with no key attribute therefore
                // fails here before anything is written.
                var uniqueIdentifierProperty = GetUniqueIdentifierProperty(item);

                //IF THE UNIQUE IDENTIFIER IS A STRING
                //THEN GENERATE A NEW GUID
                if (uniqueIdentifierProperty.PropertyType.Equals(typeof(string)))
                {
                    // Only a string key gets a fresh GUID. An integer Identifier key is left
                    // alone, because the default branch below fills it from the database identity
                    // after the insert.
                    SetGUIDPropertyValue(item, uniqueIdentifierProperty, Guid.NewGuid().ToString());
                }
            }

            // API connections go through the cloud workers; every other connection type takes the
            // default branch and is written with SQL.
            switch (connectionInformation.ConnectionType)
            {
                case EnumsClass.CONNECTION_TYPES.API:
                    {
                        // Dispatch is on the exact runtime type name. A subclass with another name
                        // falls to the default case, and nothing is sent to the cloud and no error
                        // is raised.
                        switch (item.GetType().Name)
                        {
                            case "AccountMapItem":
                                // Account map creation is given the lead collection from
                                // DXD.COLLECTIONS, and lead creation below is given both map
                                // collections, alongside the item itself.
                                AccountMappingWorker.CreateAccountMappings(connectionInformation.CloudConnectionInformation, item as AccountMapItem, DXD.COLLECTIONS.AccountMapLeadCollection);
                                break;
                            case "AccountMapLeadItem":
                                AccountMappingWorker.CreateAccountMappingLead(connectionInformation.CloudConnectionInformation, DXD.COLLECTIONS.AccountMapCollection, DXD.COLLECTIONS.AccountMapLeadCollection, item as AccountMapLeadItem);
                                break;
                            case "AddressItem":
                                ClientWorker.CreateAddress(connectionInformation.CloudConnectionInformation, item as AddressItem);
                                break;
                            case "AdjustmentAmountItem":
                                JournalEntryWorker.CreateJournalLineEntry(connectionInformation.CloudConnectionInformation, item as AdjustmentAmountItem);
                                break;
                            case "AdjustmentItem":
                                JournalEntryWorker.CreateJournalEntry(connectionInformation.CloudConnectionInformation, item as AdjustmentItem);
                                break;
                            case "CashBookItem":
                                CashBookWorker.CreateCashBookEntry(connectionInformation.CloudConnectionInformation, item as CashBookItem);
                                break;
                            case "ContraAccountItem":
                                CashBookWorker.CreateContraAccountEntry(connectionInformation.CloudConnectionInformation, item as ContraAccountItem);
                                break;
                            case "DirectorItem":
                                ClientWorker.CreateDirector(connectionInformation.CloudConnectionInformation, item as DirectorItem);
                                break;
                            case "DocumentItem":
                                TemplateWorker.CreateDocument(connectionInformation.CloudConnectionInformation, item as DocumentItem);
                                break;
                            case "ElectronicReviewItem":
                                // Review, note and note-event calls resolve to CyraTor's
                                // ElectronicReviewWorker through the alias above. Reviews also
                                // receive the audit team collection, and notes receive three
                                // shared collections.
                                ElectronicReviewWorker.CreateElectronicReview(connectionInformation.CloudConnectionInformation, item as ElectronicReviewItem, DXD.COLLECTIONS.AuditTeamCollection);
                                break;
                            case "NoteItem":
                                ElectronicReviewWorker.CreateNotes(connectionInformation.CloudConnectionInformation, item as NoteItem, DXD.COLLECTIONS.AuditTeamCollection, DXD.COLLECTIONS.NoteTypeCollection, DXD.COLLECTIONS.RiskTypeCollection);
                                break;
                            case "NoteEventItem":
                                ElectronicReviewWorker.CreateNoteEvents(connectionInformation.CloudConnectionInformation, item as NoteEventItem);
                                break;
                            case "ShareholderItem":
                                ClientWorker.CreateShareholder(connectionInformation.CloudConnectionInformation, item as ShareholderItem);
                                break;
                            case "SmartDocItem":
                                SmartDocumentReferenceWorker.CreateSmartDocumentReference(connectionInformation.CloudConnectionInformation, item as SmartDocItem);
                                break;
                            case "TickMarkItem":
                                TrialBalanceEntryWorker.CreateTickMark(connectionInformation.CloudConnectionInformation, item as TickMarkItem);
                                break;
                            case "TrialBalanceItem":
                                TrialBalanceEntryWorker.CreateTrialBalanceEntry(connectionInformation.CloudConnectionInformation, item as TrialBalanceItem);
                                break;
                            case "XBRLMappingItem":
                                XBRLWorker.CreateXBRLMappingEntry(connectionInformation.CloudConnectionInformation, item as XBRLMappingItem);
                                break;
                            case "XBRLTagItem":
                                XBRLWorker.CreateXBRLTagEntry(connectionInformation.CloudConnectionInformation, item as XBRLTagItem);
                                break;
                            default:
                                // An unlisted type name leaves the API branch without creating
                                // anything.
                                break;
                        }

                        break;
                    }
                default:
                    {
                        // GetInsertCommand builds a parameterised single-row INSERT from the
                        // item's insertable properties. It throws FieldAccessException if the type
                        // has no table name or no insertable property.
                        var command = GetInsertCommand(item, connectionInformation);

                        BaseWorker.ExecuteCommand(connectionInformation, command);

                        // Only an Identifier-attributed property is refreshed after the insert. A
                        // type keyed only by a GUID gets null here and keeps the GUID set above.
                        var idProperty = GetIdentifierProperty(item);

                        if (idProperty != null)
                        {
                            // The last used identity for the item's table is read after
                            // ExecuteCommand has run the insert, then written back to the
                            // Identifier property.
                            var identity = BaseWorker.GetLastUsedIdentity(connectionInformation, DatabaseTools.GetTableName(item.GetType()));

                            // Convert.ChangeType turns the returned identity into the property's
                            // own type; for example, an identity of 42 becomes Int32 42 for an int
                            // key. A property type the value cannot convert to throws here.
                            idProperty.SetValue(item, Convert.ChangeType(identity, idProperty.PropertyType));
                        }

                        break;
                    }
            }

            CollectionEventDelegate.EmitProgress(item.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }

        public static bool ReadItem(this BaseItem item, ConnectionInformation connectionInformation = null)
        {
            if (connectionInformation == null)
            {
                connectionInformation = DXD.CLIENT.ConnectionInformation;
            }

            throw new NotImplementedException();
        }

        /// <summary>
        /// Writes the item's current values back and returns true only on success. For API
        /// connections that is the worker's result; for SQLite and SQL Server it is at least one
        /// affected row. A non-null properties list limits which columns are set, matched by name
        /// without regard to case.
        /// </summary>
        public static bool UpdateItem(this BaseItem item, ConnectionInformation connectionInformation = null, List<string> properties = null)
        {
            CollectionEventDelegate.EmitProgress(item.GetType().Name, EnumsClass.COLLECTION_STATUSES.UPDATE);

            if (connectionInformation == null)
            {
                connectionInformation = DXD.CLIENT.ConnectionInformation;
            }

            // Starts false, so an unlisted type name or an unmatched connection type reports
            // failure.
            bool returnValue = false;

            switch (connectionInformation.ConnectionType)
            {
                case EnumsClass.CONNECTION_TYPES.API:
                    {
                        switch (item.GetType().Name)
                        {
                            case "AccountMapItem":
                                returnValue = AccountMappingWorker.UpdateAccountMappings(connectionInformation.CloudConnectionInformation, item as AccountMapItem, DXD.COLLECTIONS.AccountMapLeadCollection);
                                break;
                            case "AccountMapLeadItem":
                                returnValue = AccountMappingWorker.UpdateAccountMappingLead(connectionInformation.CloudConnectionInformation, DXD.COLLECTIONS.AccountMapCollection, DXD.COLLECTIONS.AccountMapLeadCollection, item as AccountMapLeadItem);
                                break;
                            case "AddressItem":
                                returnValue = ClientWorker.UpdateAddress(connectionInformation.CloudConnectionInformation, item as AddressItem);
                                break;
                            case "AdjustmentAmountItem":
                                returnValue = JournalEntryWorker.UpdateJournalLineEntry(connectionInformation.CloudConnectionInformation, item as AdjustmentAmountItem);
                                break;
                            case "AdjustmentItem":
                                returnValue = JournalEntryWorker.UpdateJournalEntry(connectionInformation.CloudConnectionInformation, item as AdjustmentItem);
                                break;
                            case "CashBookItem":
                                returnValue = CashBookWorker.UpdateCashBookEntry(connectionInformation.CloudConnectionInformation, item as CashBookItem);
                                break;
                            case "ContraAccountItem":
                                returnValue = CashBookWorker.UpdateContraAccountEntry(connectionInformation.CloudConnectionInformation, item as ContraAccountItem);
                                break;
                            case "DirectorItem":
                                returnValue = ClientWorker.UpdateDirector(connectionInformation.CloudConnectionInformation, item as DirectorItem);
                                break;
                            case "DocumentItem":
                                returnValue = TemplateWorker.UpdateDocument(connectionInformation.CloudConnectionInformation, item as DocumentItem);
                                break;
                            case "ElectronicReviewItem":
                                returnValue = ElectronicReviewWorker.UpdateElectronicReview(connectionInformation.CloudConnectionInformation, item as ElectronicReviewItem, DXD.COLLECTIONS.AuditTeamCollection);
                                break;
                            case "NoteItem":
                                returnValue = ElectronicReviewWorker.UpdateNotes(connectionInformation.CloudConnectionInformation, item as NoteItem, DXD.COLLECTIONS.AuditTeamCollection, DXD.COLLECTIONS.NoteTypeCollection, DXD.COLLECTIONS.RiskTypeCollection);
                                break;
                            case "NoteEventItem":
                                ElectronicReviewWorker.UpdateNoteEvents(connectionInformation.CloudConnectionInformation, item as NoteEventItem);
                                break;
                            case "ShareholderItem":
                                returnValue = ClientWorker.UpdateShareholder(connectionInformation.CloudConnectionInformation, item as ShareholderItem);
                                break;
                            case "SmartDocItem":
                                returnValue = SmartDocumentReferenceWorker.UpdateSmartDocumentReference(connectionInformation.CloudConnectionInformation, item as SmartDocItem);
                                break;
                            case "TickMarkItem":
                                returnValue = TrialBalanceEntryWorker.UpdateTickMark(connectionInformation.CloudConnectionInformation, item as TickMarkItem);
                                break;
                            case "TrialBalanceItem":
                                returnValue = TrialBalanceEntryWorker.UpdateTrialBalanceEntry(connectionInformation.CloudConnectionInformation, item as TrialBalanceItem);
                                break;
                            case "XBRLMappingItem":
                                returnValue = XBRLWorker.UpdateXBRLMappingEntry(connectionInformation.CloudConnectionInformation, item as XBRLMappingItem);
                                break;
                            case "XBRLTagItem":
                                returnValue = XBRLWorker.UpdateXBRLTag(connectionInformation.CloudConnectionInformation, item as XBRLTagItem);
                                break;
                            default:
                                returnValue = false;
                                break;
                        }

                        break;
                    }
                // SQLite and SQL Server share one block; only the connection that creates the
                // command differs.
                case EnumsClass.CONNECTION_TYPES.SQLITE:
                case EnumsClass.CONNECTION_TYPES.SQL_SERVER:
                    {
                        var tableName = DatabaseTools.GetTableName(item.GetType());

                        string identifierName = String.Empty;

                        object identifierValue = null;

                        //CONSTRUCT THE UPDATE SQL COMMAND VALUES
                        StringBuilder propertiesBuilder = new StringBuilder();

                        // The connection serves here only to create a command object of the
                        // matching provider type; the command is run later through
                        // BaseWorker.ExecuteCommand.
                        IDbConnection connection = null;

                        switch (connectionInformation.ConnectionType)
                        {
                            case EnumsClass.CONNECTION_TYPES.SQLITE:
                                connection = BaseWorker.GetSQLiteConnection(connectionInformation);
                                break;
                            case EnumsClass.CONNECTION_TYPES.SQL_SERVER:
                                connection = BaseWorker.GetSQLServerConnection(connectionInformation, false);
                                break;
                        }

                        IDbCommand command = connection.CreateCommand();

                        // Looked up once before the loop so each property can be compared to it.
                        // Throws FieldAccessException for a type with no GUID or Identifier
                        // property.
                        var itemIdentifierProperty = item.GetUniqueIdentifierProperty();

                        foreach (var property in item.GetType().GetProperties())
                        {
                            // Values go through GetSafeValue, so a DateTime at or before
                            // 1753-01-01 is sent as null.
                            var propertyValue = property.GetSafeValue(item);

                            if (property.Equals(itemIdentifierProperty))
                            {
                                //IF THE PROPERTY IS THE UNIQUE IDENTIFIER
                                //THEN REMEMBER IT AND PLAN TO USE IT IN THE WHERE CLAUSE

                                identifierName = property.Name;
                                // The key never enters the SET list. It is bound to @Identifier
                                // for the WHERE clause whatever the properties filter holds.
                                identifierValue = propertyValue;

                                string identifierParameterName = "@Identifier";

                                BaseWorker.AddCommandParameter(connectionInformation, command, identifierParameterName, identifierValue);
                            }
                            else
                            {
                                //IF THE DEFINED PROPERTIES ARE NULL OR THE IN DEFINED PROPERTIES
                                if (properties == null || properties.Contains(property.Name, StringComparer.CurrentCultureIgnoreCase))
                                {
                                    //IF THE INFORMATION IS INSERTABLE
                                    if (property.IsInsertable())
                                    {
                                        // Columns reach here only if they pass the properties
                                        // filter and IsInsertable. The comma goes before every
                                        // column but the first, so columns Name and Amount give
                                        // "[Name] = @Name, [Amount] = @Amount".
                                        if (propertiesBuilder.Length > 0)
                                        {
                                            propertiesBuilder.Append(", ");
                                        }

                                        string propertyParameterName = "@" + property.Name;

                                        propertiesBuilder.Append("[" + property.Name + "] = " + propertyParameterName);
                                        BaseWorker.AddCommandParameter(connectionInformation, command, propertyParameterName, propertyValue);
                                    }
                                }
                            }
                        }

                        //UPDATE THE COMMAND TEXT
                        if (!string.IsNullOrEmpty(tableName) && !string.IsNullOrEmpty(identifierName))
                        {
                            // Both names must be non-empty, or no command runs and the result
                            // stays false. With table Client, key Id and one column Name, the text
                            // is UPDATE [Client] SET [Name] = @Name WHERE [Id] = @Identifier;.
                            command.CommandText = $@"UPDATE [{tableName}] SET {propertiesBuilder} WHERE [{identifierName}] = @Identifier;";

                            // Success means at least one row changed, so a key that matches no row
                            // returns false.
                            returnValue = BaseWorker.ExecuteCommand(connectionInformation, command) > 0;
                        }

                        break;
                    }
            }

            // NONE is raised after the SQL has run on this path, whereas DeleteItem raises it
            // before its SQL delete.
            CollectionEventDelegate.EmitProgress(item.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);

            return returnValue;
        }

        public static bool DeleteItem(this BaseItem item, ConnectionInformation connectionInformation = null)
        {
            // Deletes the item and returns true on success. For API connections that is the
            // worker's result; for SQLite and SQL Server it is at least one deleted row.
            CollectionEventDelegate.EmitProgress(item.GetType().Name, EnumsClass.COLLECTION_STATUSES.DELETE);

            if (connectionInformation == null)
            {
                connectionInformation = DXD.CLIENT.ConnectionInformation;
            }

            // Table name, key name and key value are resolved before the connection type is
            // checked. Even an API delete therefore throws FieldAccessException when the type has
            // no GUID or Identifier property.
            string tableName = DatabaseTools.GetTableName(item.GetType());

            string identifierName = item.GetUniqueIdentifierPropertyName();

            object identifierValue = item.GetUniqueIdentifierPropertyValue();

            //CHECK THE CONNECTION TYPE AND RUN
            IDbConnection connection = null;

            bool returnValue = false;

            // The API branch leaves the connection null, and the check below uses that to return
            // the worker's result without running SQL.
            switch (connectionInformation.ConnectionType)
            {
                case EnumsClass.CONNECTION_TYPES.API:
                    {
                        switch (item.GetType().Name)
                        {
                            case "AccountMapLeadItem":
                                returnValue = AccountMappingWorker.DeleteAccountMapLeads(connectionInformation.CloudConnectionInformation, DXD.COLLECTIONS.AccountMapCollection, DXD.COLLECTIONS.AccountMapLeadCollection, item as AccountMapLeadItem);
                                break;
                            case "AccountMapItem":
                                returnValue = AccountMappingWorker.DeleteAccountMapping(connectionInformation.CloudConnectionInformation, item as AccountMapItem);
                                break;
                            case "AddressItem":
                                returnValue = ClientWorker.DeleteAddress(connectionInformation.CloudConnectionInformation, item as AddressItem);
                                break;
                            case "AdjustmentAmountItem":
                                returnValue = JournalEntryWorker.DeleteJournalLineEntry(connectionInformation.CloudConnectionInformation, item as AdjustmentAmountItem);
                                break;
                            case "AdjustmentItem":
                                returnValue = JournalEntryWorker.DeleteJournalEntry(connectionInformation.CloudConnectionInformation, item as AdjustmentItem);
                                break;
                            case "CashBookItem":
                                returnValue = CashBookWorker.DeleteCashBookEntry(connectionInformation.CloudConnectionInformation, item as CashBookItem);
                                break;
                            case "ContraAccountItem":
                                returnValue = CashBookWorker.DeleteContraAccountEntry(connectionInformation.CloudConnectionInformation, item as ContraAccountItem);
                                break;
                            case "DirectorItem":
                                returnValue = ClientWorker.DeleteDirector(connectionInformation.CloudConnectionInformation, item as DirectorItem);
                                break;
                            case "DocumentItem":
                                returnValue = TemplateWorker.DeleteDocument(connectionInformation.CloudConnectionInformation, item as DocumentItem);
                                break;
                            case "ElectronicReviewItem":
                                returnValue = ElectronicReviewWorker.DeleteElectronicReview(connectionInformation.CloudConnectionInformation, item as ElectronicReviewItem, DXD.COLLECTIONS.AuditTeamCollection);
                                break;
                            case "NoteItem":
                                returnValue = ElectronicReviewWorker.DeleteNotes(connectionInformation.CloudConnectionInformation, item as NoteItem);
                                break;
                            case "NoteEventItem":
                                ElectronicReviewWorker.DeleteNoteEvents(connectionInformation.CloudConnectionInformation, item as NoteEventItem);
                                break;
                            case "TickMarkItem":
                                returnValue = TrialBalanceEntryWorker.DeletetickMark(connectionInformation.CloudConnectionInformation, item as TickMarkItem);
                                break;
                            case "TrialBalanceItem":
                                returnValue = TrialBalanceEntryWorker.DeleteTrialBalanceEntry(connectionInformation.CloudConnectionInformation, item as TrialBalanceItem);
                                break;
                            case "ShareholderItem":
                                returnValue = ClientWorker.DeleteShareholder(connectionInformation.CloudConnectionInformation, item as ShareholderItem);
                                break;
                            case "SmartDocItem":
                                returnValue = SmartDocumentReferenceWorker.DeleteSmartDocumentReference(connectionInformation.CloudConnectionInformation, item as SmartDocItem);
                                break;
                            case "XBRLMappingItem":
                                returnValue = XBRLWorker.DeleteXBRLMappingEntry(connectionInformation.CloudConnectionInformation, item as XBRLMappingItem);
                                break;
                            case "XBRLTagItem":
                                returnValue = XBRLWorker.DeleteXBRLTag(connectionInformation.CloudConnectionInformation, item as XBRLTagItem);
                                break;
                            default:
                                returnValue = false;
                                break;
                        }

                        break;
                    }
                case EnumsClass.CONNECTION_TYPES.SQLITE:
                    connection = BaseWorker.GetSQLiteConnection(connectionInformation);
                    break;
                case EnumsClass.CONNECTION_TYPES.SQL_SERVER:
                    connection = BaseWorker.GetSQLServerConnection(connectionInformation, false);
                    break;
            }

            // Progress resets to NONE here, before the SQLite or SQL Server delete below is
            // executed.
            CollectionEventDelegate.EmitProgress(item.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);

            // A null connection means the API branch ran or the connection type matched no case.
            // Either way the current result is returned without SQL.
            if (connection == null)
            {
                return returnValue;
            }

            IDbCommand command = connection.CreateCommand();

            // With table Client and key Id, the statement is DELETE FROM [Client] WHERE [Id] =
            // @Identifier; with the key value bound to the parameter. An empty table name skips
            // the delete and returns false.
            if (!string.IsNullOrEmpty(tableName) && !string.IsNullOrEmpty(identifierName))
            {
                string identifierParameterName = "@Identifier";

                //SET THE PARAMATER VALUE FOR THE PROPERTY
                BaseWorker.AddCommandParameter(connectionInformation, command, identifierParameterName, identifierValue);

                //UPDATE THE COMMAND TEXT
                command.CommandText = $@"DELETE FROM [{tableName}] WHERE [{identifierName}] = @Identifier;";

                // Rows affected above zero count as success, so deleting a row that is already
                // gone returns false.
                returnValue = BaseWorker.ExecuteCommand(connectionInformation, command) > 0;
            }

            return returnValue;
        }

        /// <summary>
        /// Gets the INSERT Query Part of the Insert Query
        /// </summary>
        /// <param name="item"></param>
        /// <param name="tableName"></param>
        /// <param name="seq"></param>
        /// <returns></returns>
        public static string GetInsertQueryPart(this BaseItem item, string tableName, bool seq = false)
        {
            // Builds only the head of an INSERT, ending in VALUES, for callers to append one or
            // more value tuples, such as those from AppendValuesToCommand. seq is passed to
            // IsInsertable; it must match the persistSeq used for the tuples so columns and values
            // line up.
            StringBuilder propertiesList = new StringBuilder();

            foreach (var property in item.GetType().GetProperties())
            {
                //IF THE PROPERTY DOESN'T HAVE AN IGNORE
                //ATTRIBUTE SET
                if (property.IsInsertable(seq))
                {
                    if (propertiesList.Length > 0)
                    {
                        propertiesList.Append(", ");
                    }

                    // Columns are written in GetProperties order, the same order
                    // AppendValuesToCommand walks. Insertable properties Name and Amount give
                    // INSERT INTO [T] ([Name], [Amount]) VALUES .
                    propertiesList.Append("[" + property.Name + "]");
                }
            }

            if (!string.IsNullOrEmpty(tableName) && propertiesList.Length > 0)
            {
                return $@"INSERT INTO [{tableName}] ({propertiesList}) VALUES ";
            }
            else
            {
                // A missing table name, or a type with no insertable property, throws rather than
                // return a statement with an empty column list.
                throw new FieldAccessException("Item Information Incomplete - Missing Attributes: " + item.GetType());
            }
        }

        /// <summary>
        /// Gets the DELETE Query Part of the Insert Query
        /// </summary>
        /// <param name="item"></param>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public static string GetDeleteQueryPart(this BaseItem item, string tableName)
        {
            // The key column comes from the first GUID or Identifier property. With table T and
            // key Id this returns DELETE FROM [T] WHERE [Id] IN , and the caller appends a
            // parenthesised list of keys.
            string uniqueIdentifierName = item.GetUniqueIdentifierPropertyName();

            if (!string.IsNullOrEmpty(tableName) && !string.IsNullOrEmpty(uniqueIdentifierName))
            {
                return $@"DELETE FROM [{tableName}] WHERE [{uniqueIdentifierName}] IN ";
            }
            else
            {
                throw new FieldAccessException("Item Information Incomplete - Missing Attributes: " + item.GetType());
            }
        }

        public static string GetUpdateQueryStart(this BaseItem item)
        {
            // Returns UPDATE [T] SET for the item's own table. Callers append assignments, for
            // example from AppendPropertiesAndValuesToCommand, then the clause from
            // GetUpdateQueryEnd.
            string tableName = DatabaseTools.GetTableName(item.GetType());

            if (!string.IsNullOrEmpty(tableName))
            {
                return $@"UPDATE [{tableName}] SET ";
            }
            else
            {
                throw new FieldAccessException("Item Information Incomplete - Missing Attributes: " + item.GetType());
            }
        }

        public static string GetUpdateQueryEnd(this BaseItem item)
        {
            // Returns WHERE [Id] = and leaves the value for the caller to append. Unlike
            // GetUpdateQueryStart it needs no table name; it throws if the type has no key
            // property.
            string uniqueIdentifierName = item.GetUniqueIdentifierPropertyName();

            if (!string.IsNullOrEmpty(uniqueIdentifierName))
            {
                return $@"WHERE [{uniqueIdentifierName}] = ";
            }
            else
            {
                throw new FieldAccessException("Item Information Incomplete - Missing Attributes: " + item.GetType());
            }
        }

        /// <summary>
        /// Get the parameterised insert query for this item
        /// </summary>
        /// <param name="item">The item to get the query for</param>
        /// <returns></returns>
        public static IDbCommand GetInsertCommand(this BaseItem item, ConnectionInformation connectionInformation, List<string> properties = null)
        {
            string tableName = DatabaseTools.GetTableName(item.GetType());

            // seq is false here, matching the default persistSeq of AppendValuesToCommand, so
            // columns and tuple are filtered alike. The column list ignores the properties
            // argument, so a non-null list must name every insertable property for the counts to
            // match.
            string query = item.GetInsertQueryPart(tableName, false);

            IDbConnection connection = null;

            // Only SQLite and SQL Server yield a connection; any other connection type leaves it
            // null and CreateCommand below fails.
            switch (connectionInformation.ConnectionType)
            {
                case EnumsClass.CONNECTION_TYPES.SQLITE:
                    connection = BaseWorker.GetSQLiteConnection(connectionInformation);
                    break;
                case EnumsClass.CONNECTION_TYPES.SQL_SERVER:
                    connection = BaseWorker.GetSQLServerConnection(connectionInformation, false);
                    break;
            }

            IDbCommand command = connection.CreateCommand();

            //ADD A STRING BUILDER TO HOLD THE VALUES
            StringBuilder valuesBuilder = new StringBuilder();

            //ADD THE VALUES
            item.AppendValuesToCommand(connectionInformation, command, valuesBuilder, true, 0, properties);

            // added is 0, so the tuple has no leading comma and parameters are named @Name0,
            // @Amount0 and so on. The statement then ends with a semicolon and a line break.
            valuesBuilder.AppendLine(";");

            // With columns Name and Amount the text is INSERT INTO [T] ([Name], [Amount]) VALUES
            // (@Name0, @Amount0); and the command already holds both parameters.
            command.CommandText = query + valuesBuilder.ToString();

            return command;
        }

        /// <summary>
        /// Builds one item's UPDATE assignments into query and its WHERE clause into whereClause,
        /// both owned by the caller. added is a per-item suffix that keeps parameter names distinct
        /// when several items share one command. safe chooses bound parameters; otherwise values
        /// are written inline through AppendValueToQuery. Columns are chosen by HasNoAttributes,
        /// not IsInsertable.
        /// </summary>
        public static void AppendPropertiesAndValuesToCommand(this
            BaseItem item,
            ConnectionInformation connectionInformation,
            IDbCommand command,
            StringBuilder query,
            StringBuilder whereClause,
            bool safe,
            int added,
            List<string> properties = null)
        {
            StringBuilder propertyStringBuilder = new StringBuilder();

            // Throws FieldAccessException for a type without a GUID or Identifier property, so the
            // WHERE clause always has a key.
            var idProperty = item.GetUniqueIdentifierProperty();

            // Counts the assignments written so commas go only between them. The filter can skip
            // properties, so the loop position alone would not tell whether a comma is needed.
            int properyStringBuilderCount = 0;

            foreach (var property in item.GetType().GetProperties())
            {
                //IF IT IS SAFE
                if (safe)
                {
                    object value = property.GetSafeValue(item);

                    //CHECK FOR THE ID
                    if (property.Equals(idProperty))
                    {
                        // ADD THE PARAMETER
                        string idParameterName = "@Identifier" + added;

                        // With added 2 and key Id this appends WHERE [Id] = @Identifier2; and
                        // binds the key, with a null key bound as DBNull.Value.
                        whereClause.Append(" WHERE [" + property.Name + "] = " + idParameterName + ";");

                        BaseWorker.AddCommandParameter(connectionInformation, command, idParameterName, (value ?? DBNull.Value));
                    }
                    else
                    {
                        //IF THE PROPERTY DOESN'T HAVE AN IGNORE
                        //ATTRIBUTE SET
                        if (property.HasNoAttributes())
                        {
                            //IF THE DEFINED PROPERTIES ARE NULL OR THE IN DEFINED PROPERTIES
                            if (properties == null || properties.Contains(property.Name, StringComparer.CurrentCultureIgnoreCase))
                            {
                                if (properyStringBuilderCount > 0)
                                {
                                    propertyStringBuilder.Append(", ");
                                }

                                string parameterName = "@" + property.Name + added;

                                // With added 2, a Name property yields [Name] = @Name2, and a null
                                // value is bound as DBNull.Value.
                                propertyStringBuilder.Append("[" + property.Name + "] = " + parameterName);

                                BaseWorker.AddCommandParameter(connectionInformation, command, parameterName, (value ?? DBNull.Value));

                                properyStringBuilderCount++;
                            }
                        }
                    }
                }
                else
                {
                    if (property.Equals(idProperty))
                    {
                        // Unsafe mode inlines the key: an int key 5 gives WHERE [Id] = 5; and a
                        // string key is quoted after MakeQuerySafe.
                        whereClause.Append(" WHERE [" + property.Name + "] = ");

                        AppendValueToQuery(property, whereClause, property.GetSafeValue(item));

                        whereClause.Append("; ");
                    }
                    else
                    {
                        //IF THE PROPERTY DOESN'T HAVE AN IGNORE
                        //ATTRIBUTE SET
                        if (property.HasNoAttributes())
                        {
                            if (properties == null || properties.Contains(property.Name, StringComparer.CurrentCultureIgnoreCase))
                            {
                                if (properyStringBuilderCount > 0)
                                {
                                    propertyStringBuilder.Append(", ");
                                }

                                propertyStringBuilder.Append("[" + property.Name + "] = ");

                                // A property type outside the set AppendValueToQuery handles makes
                                // it throw NotImplementedException.
                                AppendValueToQuery(property, propertyStringBuilder, property.GetSafeValue(item));

                                properyStringBuilderCount++;
                            }
                        }
                    }
                }
            }

            // Only the assignments go into query; the caller joins query with whereClause.
            query.Append(propertyStringBuilder.ToString());
        }

        /// <summary>
        /// Reads the value through the runtime type's property of the same name. Any DateTime at or
        /// before 1753-01-01 midnight becomes null, including default(DateTime). Only properties
        /// whose type name is exactly DateTime are checked, so a nullable DateTime passes through
        /// unchanged.
        /// </summary>
        private static object GetSafeValue(this PropertyInfo property, BaseItem item)
        {
            object value = item.GetType().GetProperty(property.Name).GetValue(item);

            // The cast cannot meet null, because a property whose type name is DateTime holds a
            // non-nullable value.
            if (
                property.PropertyType.Name == "DateTime"
                && (DateTime)value <= new DateTime(1753, 1, 1)
                )
            {
                value = null;
            }

            return value;
        }

        /// <summary>
        /// Appends one parenthesised value tuple for a multi-row INSERT whose head comes from
        /// GetInsertQueryPart. added is the item's position in the batch: above zero it prefixes a
        /// comma and line break, and it suffixes every parameter name. persistSeq must equal the
        /// seq used for the column list.
        /// </summary>
        public static void AppendValuesToCommand(this
            BaseItem item,
            ConnectionInformation connectionInformation,
            IDbCommand command,
            StringBuilder query,
            bool safe,
            int added,
            List<string> properties = null,
            bool persistSeq = false)
        {
            StringBuilder valuesBuilder = new StringBuilder();

            if (added > 0)
            {
                // For the second item, added 1, the tuple is a comma, a line break and (@Name1,
                // @Amount1).
                valuesBuilder.AppendLine(",");
            }

            valuesBuilder.Append("(");

            int propertiesAdded = 0;

            foreach (var property in item.GetType().GetProperties())
            {
                // Read before the insertable check, so each property's getter runs even when the
                // property is skipped.
                var value = property.GetSafeValue(item);

                //IF THE PROPERTY IS INSERTABLE
                if (property.IsInsertable(persistSeq))
                {
                    //IF THE PROPERTY IS ALLOWED
                    if
                    (
                        properties == null ||
                        properties.Contains(property.Name, StringComparer.CurrentCultureIgnoreCase)
                    )
                    {
                        if (propertiesAdded > 0)
                        {
                            valuesBuilder.Append(", ");
                        }

                        if (safe)
                        {// IF IT IS SAFE
                            string parameterName = "@" + property.Name + added;

                            valuesBuilder.Append(parameterName);

                            // The value is bound as GetSafeValue returned it; null is not swapped
                            // for DBNull.Value here.
                            BaseWorker.AddCommandParameter(connectionInformation, command, parameterName, value);
                        }
                        else
                        {
                            // Unsafe mode writes literals, so Name A and Amount 5 give ('A', 5).
                            AppendValueToQuery(property, valuesBuilder, value);
                        }

                        propertiesAdded++;
                    }
                }
            }

            valuesBuilder.Append(")");

            query.Append(valuesBuilder.ToString());
        }

        public static void AppendValueToCommand(this
            BaseItem item,
            ConnectionInformation connectionInformation,
            IDbCommand command,
            StringBuilder query,
            PropertyInfo property,
            bool safe,
            int added)
        {
            StringBuilder valuesBuilder = new StringBuilder();

            if (added > 0)
            {
                valuesBuilder.AppendLine(",");
            }

            var value = property.GetSafeValue(item);

            if (safe)
            {// IF IT IS SAFE
                string parameterName = "@" + property.Name + added;

                valuesBuilder.Append(parameterName);

                BaseWorker.AddCommandParameter(connectionInformation, command, parameterName, (value ?? DBNull.Value));

                query.Append(valuesBuilder.ToString());
            }
            else
            {
                AppendValueToQuery(property, valuesBuilder, value);

                query.Append(valuesBuilder.ToString());
            }
        }

        /// <summary>
        /// Supplies the key column name to the delete and update builders. The lookup itself throws
        /// FieldAccessException when no property carries a GUID or Identifier attribute.
        /// </summary>
        private static string GetUniqueIdentifierPropertyName(this BaseItem item)
        {
            var uniqueIdentifierProperty = item.GetUniqueIdentifierProperty();

            if (uniqueIdentifierProperty != null)
            {
                return uniqueIdentifierProperty.Name;
            }
            else
            {
                throw new FieldAccessException("Item Information Incomplete - Missing Attributes: " + item.GetType());
            }
        }

        /// <summary>
        /// The key value goes through GetSafeValue, like every other value these builders write.
        /// </summary>
        private static object GetUniqueIdentifierPropertyValue(this BaseItem item)
        {
            var uniqueIdentifierProperty = item.GetUniqueIdentifierProperty();

            if (uniqueIdentifierProperty != null)
            {
                return uniqueIdentifierProperty.GetSafeValue(item);
            }
            else
            {
                throw new FieldAccessException("Item Information Incomplete - Missing Attributes: " + item.GetType());
            }
        }

        /// <summary>
        /// Returns the first property with a GUID attribute and throws FieldAccessException when
        /// there is none, whereas GetIdentifierProperty returns null. Attributes are looked up with
        /// inherit false, so one declared only on an overridden base property is not seen.
        /// </summary>
        public static PropertyInfo GetGUIDProperty(this BaseItem item)
        {
            foreach (var property in item.GetType().GetProperties())
            {
                var guid = Attribute.GetCustomAttribute(property, typeof(GUIDAttribute), false);

                if (guid != null)
                {
                    return property;
                }
            }

            throw new FieldAccessException("Item Information Incomplete - Missing Attributes: " + item.GetType());
        }

        /// <summary>
        /// Null here is a normal result; CreateItem uses it to skip reading back an identity.
        /// </summary>
        public static PropertyInfo GetIdentifierProperty(this BaseItem item)
        {
            foreach (var property in item.GetType().GetProperties())
            {
                var id = Attribute.GetCustomAttribute(property, typeof(IdentifierAttribute), false);

                if (id != null)
                {
                    return property;
                }
            }

            return null;
        }

        /// <summary>
        /// Checks each property for GUID and then Identifier before moving on. The first property
        /// in GetProperties order with either attribute wins, so a GUID property does not outrank
        /// an Identifier property that comes earlier.
        /// </summary>
        public static PropertyInfo GetUniqueIdentifierProperty(this BaseItem item)
        {
            foreach (var property in item.GetType().GetProperties())
            {
                var guid = Attribute.GetCustomAttribute(property, typeof(GUIDAttribute), false);

                if (guid != null)
                {
                    return property;
                }
                else
                {
                    var id = Attribute.GetCustomAttribute(property, typeof(IdentifierAttribute), false);

                    if (id != null)
                    {
                        return property;
                    }
                }
            }

            // The update and delete paths surface this exception for any type that has neither key
            // attribute.
            throw new FieldAccessException("Item Information Incomplete - Missing Attributes: " + item.GetType());
        }

        /// <summary>
        /// A null property is ignored. Convert.ChangeType leaves a string target unchanged and
        /// throws for a target type that cannot be converted from a string; CreateItem only calls
        /// this for string keys.
        /// </summary>
        public static void SetGUIDPropertyValue(this BaseItem item, PropertyInfo identifierProperty, string guid)
        {
            if (identifierProperty != null)
            {
                identifierProperty.SetValue(item, Convert.ChangeType(guid, identifierProperty.PropertyType));
            }
        }

        /// <summary>
        /// Get the count of the parameters to be passed to the query command
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public static int ParameterCount(this BaseItem item)
        {
            // Counts properties with an Identifier attribute or with no attributes, each property
            // at most once. For example, an Identifier key Id plus plain columns Name and Amount
            // gives 3.
            int returnValue = 0;

            foreach (var property in item.GetType().GetProperties())
            {
                if (property.HasIdentifierAttribute() || property.HasNoAttributes())
                {
                    returnValue++;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Retrieve a list of the entity properties
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public static List<string> DatabaseProperties(this BaseItem item)
        {
            // Applies the same HasNoAttributes test that AppendPropertiesAndValuesToCommand uses
            // to pick columns, and returns the names in GetProperties order.
            List<string> returnValue = new List<string>();

            foreach (var property in item.GetType().GetProperties())
            {
                //IF THE PROPERTY DOESN'T HAVE AN IGNORE
                //ATTRIBUTE SET
                if (property.HasNoAttributes())
                {
                    returnValue.Add(property.Name);
                }
            }

            return returnValue;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Appends the value of the property to the query based on the property type
        /// </summary>
        /// <param name="property"></param>
        /// <param name="query"></param>
        /// <param name="value"></param>
        private static void AppendValueToQuery(PropertyInfo property, StringBuilder query, object value)
        {
            // Chooses the literal form from the property's declared type name, not from the value.
            // Nulls become 0 for booleans and numbers, the null literal for dates and an empty
            // quoted string for text. Any other type name, such as Guid or a nullable type, throws
            // NotImplementedException.
            switch (property.PropertyType.Name)
            {
                case "Boolean":
                    if (value == null)
                    {
                        query.Append("0");
                    }
                    else
                    {
                        // Booleans are written as 1 or 0.
                        query.Append((bool)value ? "1" : "0");
                    }
                    break;
                case "DateTime":
                    if (value == null)
                    {
                        query.Append("null");
                    }
                    else
                    {
                        // Dates are quoted in yyyy-MM-dd HH:mm:ss form, so fractions of a second
                        // are dropped.
                        query.Append($@"'{((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss")}'");
                    }
                    break;
                case "Decimal":
                case "Double":
                case "Int32":
                case "Int64":
                    if (value == null)
                    {
                        query.Append(0);
                    }
                    else
                    {
                        // Numbers are written unquoted, in their default string form.
                        query.Append($@"{value}");
                    }
                    break;
                case "String":
                    if (value == null)
                    {
                        query.Append("''");
                    }
                    else
                    {
                        // Text is passed through FileTools.MakeQuerySafe and wrapped in single
                        // quotes.
                        query.Append($@"'{FileTools.MakeQuerySafe(value.ToString())}'");
                    }
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        #endregion

        #region INTERNAL METHODS

        /// <summary>
        /// Gives every writable property that has a GUID attribute and no Relationship attribute a
        /// new GUID string. Relationship-marked and read-only GUID properties keep their values.
        /// SetValue assigns a string directly, so a GUID property of another type throws
        /// ArgumentException.
        /// </summary>
        internal static void GenerateId(this BaseItem item)
        {
            //GENERATE A NEW GUID FOR ANY PROPERTIES WITH GUID ATTRIBUTES
            foreach (var property in item.GetType().GetProperties())
            {
                // Re-fetches the property by name from the runtime type; the result is the
                // PropertyInfo checked and written below.
                var value = item.GetType().GetProperty(property.Name);

                var guid = Attribute.GetCustomAttribute(value, typeof(GUIDAttribute), false);

                var relationship = Attribute.GetCustomAttribute(value, typeof(RelationshipAttribute), false);

                //GENERATE A NEW GUID
                if
                (
                    guid != null &&
                    relationship == null &&
                    value.CanWrite
                )
                {
                    value.SetValue(item, Guid.NewGuid().ToString());
                }
            }
        }

        #endregion
    }
}
