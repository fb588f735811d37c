/*
 * Writes a BaseCollection's items to the store its connection names. SQLite and SQL Server get
 * batched SQL text, and the cloud API gets one worker call chosen by item type. Create, update and
 * delete follow one path: emit a progress status, fall back to the active client's connection,
 * then either build transaction-wrapped command text in batches sized by UseSafe and
 * CalculateBatchSize, or dispatch on the first item's type name to a CyraTor worker. The SQL
 * branches take the query shape, parameter count and identifier property from the first item and
 * apply them to every item. Lookup helpers match items by the string form of that identifier, and
 * two helpers turn items into JSON that carries type names.
 */
using CyraTor.Workers;
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using static DormeVik.Classes.EnumsClass;
using DranoVex;
using DranoVex.ToolClasses;
using DranoVex.Views;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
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
    /// Holds no state of its own; the methods read only their arguments and the global DXD and DXDB
    /// settings and collections they name.
    /// </summary>
    public static class BaseCollectionExtensions
    {
        /// <summary>
        /// Inserts a list of table data records, in batches of 100
        /// Collection - items must be non-null
        /// </summary>
        public static bool CreateItems<T>(this BaseCollection<T> collection,
                                          ConnectionInformation connectionInformation = null,
                                          bool persistGUIDs = false,
                                          bool persistSeq = false) where T : BaseItem
        {
            // An empty collection returns false at once, before any progress event, GUID
            // assignment or connection lookup, so a false result alone does not tell an empty
            // collection from a failed insert.
            if (collection.Items.Count > 0)
            {
                
                // Announces the create phase under the collection's runtime type name; the default
                // branch below sends NONE for connection types it cannot handle.
                CollectionEventDelegate.EmitProgress(collection.GetType().Name, COLLECTION_STATUSES.CREATE);

                // A null argument falls back to the current client's connection, so the method
                // normally targets the active client's store.
                connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

                // Collections whose runtime type name is listed in PersistIDList always keep their
                // existing identifiers, overriding a false persistGUIDs argument.
                if (DXDB.LISTS.PersistIDList.Contains(collection.GetType().Name))
                    persistGUIDs = true;

                // Unless identifiers are kept, each item gets a fresh GUID before it is written,
                // replacing whatever value it held.
                if (!persistGUIDs)
                {
                    // The identifier property is read from the first item and reused for every
                    // item, which holds only while all items share that type.
                    var guidProperty = collection.Items[0].GetUniqueIdentifierProperty();

                    // Only string-typed identifiers are regenerated; for any other property type
                    // the items keep their values and no GUIDs are set.
                    if (guidProperty.PropertyType.Equals(typeof(string)))
                        foreach (BaseItem item in collection.Items)
                            item.SetGUIDPropertyValue(guidProperty, Guid.NewGuid().ToString());
                }


                // Both SQL engines share one text-building path, API goes to the cloud workers,
                // and anything else reports NONE and returns false.
                switch (connectionInformation.ConnectionType)
                {
                    case CONNECTION_TYPES.SQLITE:
                    case CONNECTION_TYPES.SQL_SERVER:
                        {
                            // Sum of the values returned by every batch execution; the method
                            // reports success only if the total ends above zero.
                            int result = 0;

                            //we want to create the insert parameter string ONCE - this is always the SAME - and has the values cleared for each insert command text
                            string baseInsertQuery = collection.Items[0].GetInsertQueryPart(DatabaseTools.GetTableName(collection.Items[0].GetType()), persistSeq);

                            // Number of parameters one item contributes; with the row count it
                            // decides whether the smaller safe batch size applies.
                            int parameterCount = collection.Items[0].ParameterCount();

                            // Example: 8 parameters and 100 rows give 800, within the 1000 limit,
                            // so safe is true; 200 rows give 1600 and safe is false.
                            bool safe = BaseCollectionExtensions.UseSafe(parameterCount, collection.Items.Count);

                            // When safe, the batch is capped at 999 divided by the per-item
                            // parameter count, so 8 parameters give 124, then limited to 100; when
                            // not safe it is always 100.
                            int batchSize = BaseCollectionExtensions.CalculateBatchSize(safe, parameterCount, 100);

                            IDbConnection connection = null;

                            // Only the two SQL types reach this switch, so one of its two cases
                            // always assigns the connection.
                            switch (connectionInformation.ConnectionType)
                            {
                                case CONNECTION_TYPES.SQLITE:
                                    connection = connectionInformation.GetSQLiteConnection();
                                    break;
                                case CONNECTION_TYPES.SQL_SERVER:
                                    connection = connectionInformation.GetSQLServerConnection();
                                    break;
                            }

                            // Items attach their parameters to this command while a batch is
                            // built; a new one is created after every flush so the next batch
                            // starts without them.
                            IDbCommand createCommand = connection.CreateCommand();

                            // Holds the full script for one batch: the transaction start, the
                            // multi-row insert statement and the commit.
                            StringBuilder finalCommandSB = new StringBuilder();

                            // Collects the value lists that items append for the current batch;
                            // they follow the shared insert prefix when the batch is flushed.
                            var paramValueSb = new StringBuilder();


                            // Position of the next item within the current batch; it is passed to
                            // each item and reset to zero after every flush.
                            int currentBatchSize = 0;

                            foreach (BaseItem item in collection.Items)
                            {
                                // The item appends its values and any parameters to the command
                                // and buffer, given safe and its batch position; persistSeq is
                                // passed here as it was to GetInsertQueryPart above.
                                item.AppendValuesToCommand(connectionInformation, createCommand, paramValueSb, safe, currentBatchSize, persistSeq: persistSeq);

                                currentBatchSize++;

                                // Flushes when the count reaches batchSize - 1, so with batchSize
                                // 100 each full batch holds 99 rows; with batchSize 3 it holds 2,
                                // since the second item brings the count to 2.
                                if (currentBatchSize >= (batchSize - 1))
                                {
                                    // One insert statement per batch: the prefix built once from
                                    // the first item, followed by every value list gathered for
                                    // this batch.
                                    finalCommandSB.AppendLine(baseInsertQuery + paramValueSb.ToString() + ";");
                                    // Inserting at position zero after the statement is appended
                                    // puts the transaction start ahead of it, so the script reads
                                    // begin, insert, commit.
                                    finalCommandSB.Insert(0, "BEGIN TRANSACTION; " + Environment.NewLine);
                                    finalCommandSB.AppendLine("COMMIT TRANSACTION; ");
                                    createCommand.CommandText = finalCommandSB.ToString();

                                    // The returned value is added to the running total before the
                                    // batch state is reset.
                                    result += connectionInformation.ExecuteCommand(createCommand);
                                    currentBatchSize = 0;
                                    
                                    // Fresh command and buffers, so the parameters and values of
                                    // the executed batch are not sent again with the next one.
                                    createCommand = connection.CreateCommand();
                                    paramValueSb = new StringBuilder();
                                    finalCommandSB = new StringBuilder();

                                    
                                }
                            }

                            // Writes the remainder that did not fill a batch; when the last item
                            // triggered a flush, nothing is left and no extra command runs.
                            if (currentBatchSize > 0)
                            {
                                finalCommandSB.AppendLine(baseInsertQuery + paramValueSb.ToString() + ";");
                                finalCommandSB.Insert(0, "BEGIN TRANSACTION; " + Environment.NewLine);
                                finalCommandSB.AppendLine("COMMIT TRANSACTION; ");
                                createCommand.CommandText = finalCommandSB.ToString();
                                result += connectionInformation.ExecuteCommand(createCommand);
                            }


                            // True when any batch reported a positive result; zero from every
                            // batch gives false.
                            return result > 0;
                        }
                    // The cloud path ignores the batching settings and hands the whole collection
                    // to one worker call chosen by type.
                    case CONNECTION_TYPES.API:
                        {
                            string typeName = string.Empty;

                            //Decide on type of collection
                            typeName = collection.Items[0].GetType().Name;

                            // Chooses the worker by the first item's runtime type name; an empty
                            // name returns false instead.
                            if (!string.IsNullOrEmpty(typeName))
                            {
                                // Each pair of labels lists an item name and a collection name,
                                // while the value switched on comes from an item; the collection
                                // is cast with as, which yields null if its runtime type differs
                                // from the worker's parameter type.
                                switch (typeName)
                                {
                                    case nameof(AccountMapItem):
                                    case nameof(AccountMapCollection):
                                        // Some workers also receive global lookup collections from
                                        // DXD.COLLECTIONS, such as the lead collection passed with
                                        // account mappings.
                                        return AccountMappingWorker.CreateAccountMappings(connectionInformation.CloudConnectionInformation, collection as AccountMapCollection, DXD.COLLECTIONS.AccountMapLeadCollection);
                                    case nameof(AccountMapLeadItem):
                                    case nameof(AccountMapLeadCollection):
                                        // The lead call receives both global mapping collections
                                        // as well as the collection being created.
                                        return AccountMappingWorker.CreateAccountMappingLead(connectionInformation.CloudConnectionInformation, DXD.COLLECTIONS.AccountMapCollection, DXD.COLLECTIONS.AccountMapLeadCollection, collection as AccountMapLeadCollection);
                                    case nameof(AddressItem):
                                    case nameof(AddressCollection):
                                        return ClientWorker.CreateAddress(connectionInformation.CloudConnectionInformation, collection as AddressCollection);
                                    case nameof(AdjustmentAmountItem):
                                    case nameof(AdjustmentAmountCollection):
                                        return JournalEntryWorker.CreateJournalLineEntries(connectionInformation.CloudConnectionInformation, collection as AdjustmentAmountCollection);
                                    case nameof(AdjustmentItem):
                                    case nameof(AdjustmentCollection):
                                        return JournalEntryWorker.CreateJournalEntries(connectionInformation.CloudConnectionInformation, collection as AdjustmentCollection);
                                    case nameof(CashBookItem):
                                    case nameof(CashBookCollection):
                                        return CashBookWorker.CreateCashBookEntries(connectionInformation.CloudConnectionInformation, collection as CashBookCollection);
                                    case nameof(ContraAccountItem):
                                    case nameof(ContraAccountCollection):
                                        return CashBookWorker.CreateContraAccountEntries(connectionInformation.CloudConnectionInformation, collection as ContraAccountCollection);
                                    case nameof(DirectorItem):
                                    case nameof(DirectorCollection):
                                        return ClientWorker.CreateDirectors(connectionInformation.CloudConnectionInformation, collection as DirectorCollection);
                                    case nameof(DocumentItem):
                                    case nameof(DocumentCollection):
                                        return TemplateWorker.CreateDocuments(connectionInformation.CloudConnectionInformation, collection as DocumentCollection);
                                    case nameof(ElectronicReviewItem):
                                    case nameof(ElectronicReviewCollection):
                                        return ElectronicReviewWorker.CreateElectronicReview(connectionInformation.CloudConnectionInformation, collection as ElectronicReviewCollection, DXD.COLLECTIONS.AuditTeamCollection);
                                    case nameof(NoteItem):
                                    case nameof(NoteCollection):
                                        return ElectronicReviewWorker.CreateNotes(connectionInformation.CloudConnectionInformation, collection as NoteCollection, DXD.COLLECTIONS.AuditTeamCollection, DXD.COLLECTIONS.NoteTypeCollection, DXD.COLLECTIONS.RiskTypeCollection);
                                    case nameof(NoteEventItem):
                                    case nameof(NoteEventCollection):
                                        return ElectronicReviewWorker.CreateNoteEvents(connectionInformation.CloudConnectionInformation, collection as NoteEventCollection);
                                    // These labels are literal strings rather than nameof, so they
                                    // match only while the shareholder type names keep exactly
                                    // this spelling.
                                    case "ShareholderItem":
                                    case "ShareholderCollection":
                                        return ClientWorker.CreateShareholders(connectionInformation.CloudConnectionInformation, collection as ShareholderCollection);
                                    case nameof(SmartDocItem):
                                    case nameof(SmartDocCollection):
                                        return SmartDocumentReferenceWorker.CreateSmartDocumentReference(connectionInformation.CloudConnectionInformation, collection as SmartDocCollection);
                                    case nameof(TickMarkItem):
                                    case nameof(TickMarkCollection):
                                        return TrialBalanceEntryWorker.CreateTickMarks(connectionInformation.CloudConnectionInformation, collection as TickMarkCollection);
                                    case nameof(TrialBalanceItem):
                                    case nameof(TrialBalanceCollection):
                                        return TrialBalanceEntryWorker.CreateTrialBalanceEntries(connectionInformation.CloudConnectionInformation, collection as TrialBalanceCollection);
                                    case nameof(XBRLMappingItem):
                                    case nameof(XBRLMappingCollection):
                                        return XBRLWorker.CreateXBRLMappingEntries(connectionInformation.CloudConnectionInformation, collection as XBRLMappingCollection);
                                    case nameof(XBRLTagItem):
                                    case nameof(XBRLTagCollection):
                                        return XBRLWorker.CreateXBRLTagEntries(connectionInformation.CloudConnectionInformation, collection as XBRLTagCollection);
                                    case nameof(PreviewInsertItem):
                                    case nameof(PreviewInsertCollection):
                                        return PDFWorker.CreatePreviewInserts(connectionInformation.CloudConnectionInformation, collection as PreviewInsertCollection);

                                }
                                // A type name with no matching case throws NotImplementedException
                                // rather than returning false, so callers see unsupported types as
                                // an exception.
                                throw new NotImplementedException();
                            }
                            else
                            {
                                return false;
                            }
                        }
                    default:
                        // Connection types other than SQLite, SQL Server and API report NONE and
                        // return false without writing anything.
                        CollectionEventDelegate.EmitProgress(collection.GetType().Name, COLLECTION_STATUSES.NONE);
                        return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Updates a list of table data records, in batches of 100
        /// Collection - items must be non-null
        /// </summary>
        public static bool UpdateItems<T>(this BaseCollection<T> collection,
                                          ConnectionInformation connectionInformation = null,
                                          List<string> properties = null) where T : BaseItem
        {
            // Same empty-collection rule as CreateItems: false, with no progress event or
            // connection lookup.
            if (collection.Items.Count > 0)
            {
                CollectionEventDelegate.EmitProgress(collection.GetType().Name, COLLECTION_STATUSES.UPDATE);

                // Falls back to the active client's connection when none is given.
                connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

                // Unlike CreateItems, no identifiers are generated here; items are written with
                // the values they already hold.
                switch (connectionInformation.ConnectionType)
                {
                    case CONNECTION_TYPES.SQLITE:
                    case CONNECTION_TYPES.SQL_SERVER:
                        {
                            int result = 0;

                            string tableName = DatabaseTools.GetTableName(collection.Items[0].GetType());

                            //we want to create the update start - this is always the SAME - and has the values cleared for each update command text
                            string updateQueryStart = collection.Items[0].GetUpdateQueryStart();

                            // Per-item parameter count, used here only for the safe decision,
                            // because the batch size below does not depend on it.
                            int parameterCount = collection.Items[0].ParameterCount();

                            // Still computed from row and parameter counts and passed to each
                            // item, even though the update batch size ignores it.
                            bool safe = BaseCollectionExtensions.UseSafe(parameterCount, collection.Items.Count);

                            // Passing false makes CalculateBatchSize return its maximum, so
                            // updates always flush every 100 statements whatever the parameter
                            // count.
                            var batchSize = BaseCollectionExtensions.CalculateBatchSize(false, parameterCount, 100);

                            IDbConnection connection = null;

                            switch (connectionInformation.ConnectionType)
                            {
                                case CONNECTION_TYPES.SQLITE:
                                    connection = connectionInformation.GetSQLiteConnection();
                                    break;
                                case CONNECTION_TYPES.SQL_SERVER:
                                    connection = connectionInformation.GetSQLServerConnection();
                                    break;
                            }

                            // Parameters from up to a full batch of items accumulate on this
                            // command until it is executed.
                            IDbCommand createCommand = connection.CreateCommand();
                            var currentBatchSize = 0;

                            StringBuilder finalCommandSB = new StringBuilder();

                            // Each item yields its own UPDATE statement on a new line, so a batch
                            // is a list of single-row updates rather than one combined statement.
                            foreach (BaseItem item in collection.Items)
                            {
                                // Fresh SET and WHERE buffers for each item keep one item's
                                // clauses out of the next statement.
                                var setsb = new StringBuilder();
                                var wheresb = new StringBuilder();

                                // Properties is forwarded as given, or null when the caller
                                // omitted it; safe and the batch position are passed as in
                                // CreateItems.
                                item.AppendPropertiesAndValuesToCommand(connectionInformation, createCommand, setsb, wheresb, safe, currentBatchSize, properties);



                                // Statement text is the shared start taken from the first item,
                                // then this item's SET clause and its WHERE clause.
                                finalCommandSB.AppendLine(updateQueryStart + setsb + wheresb);

                                currentBatchSize++;

                                // Flushes at exactly batchSize, so a full update batch holds 100
                                // statements, while a full insert batch holds 99 rows.
                                if (currentBatchSize >= batchSize)
                                {
                                    // Wraps the batch's statements in one transaction: begin is
                                    // inserted at the front and commit appended at the end.
                                    finalCommandSB.Insert(0, "BEGIN TRANSACTION; " + Environment.NewLine);
                                    finalCommandSB.AppendLine("COMMIT TRANSACTION; ");
                                    createCommand.CommandText = finalCommandSB.ToString();
                                    result += connectionInformation.ExecuteCommand(createCommand);
                                    currentBatchSize = 0;

                                    // New command and script for the next batch, so executed
                                    // statements and parameters are not repeated.
                                    createCommand = connection.CreateCommand();
                                    finalCommandSB = new StringBuilder();
                                    setsb = new StringBuilder();
                                }
                            }

                            // Leftover statements after the last full batch run in one final
                            // transaction; 250 items give batches of 100, 100 and 50.
                            if (currentBatchSize > 0)
                            {
                                finalCommandSB.Insert(0, "BEGIN TRANSACTION; " + Environment.NewLine);
                                finalCommandSB.AppendLine("COMMIT TRANSACTION; ");
                                createCommand.CommandText = finalCommandSB.ToString();
                                result += connectionInformation.ExecuteCommand(createCommand);
                            }


                            // True if any executed batch returned a positive value.
                            return result > 0;
                        }
                    // Cloud updates go to per-type workers with the whole collection, following
                    // the same dispatch as CreateItems.
                    case DormeVik.Classes.EnumsClass.CONNECTION_TYPES.API:
                        {
                            string typeName = string.Empty;

                            //Decide on type of collection
                            typeName = collection.Items[0].GetType().Name;

                            if (!string.IsNullOrEmpty(typeName))
                            {
                                switch (typeName)
                                {
                                    case nameof(AccountMapItem):
                                    case nameof(AccountMapCollection):
                                        return AccountMappingWorker.UpdateAccountMappings(connectionInformation.CloudConnectionInformation, collection as AccountMapCollection, DXD.COLLECTIONS.AccountMapLeadCollection);
                                    case nameof(AccountMapLeadItem):
                                    case nameof(AccountMapLeadCollection):
                                        return AccountMappingWorker.UpdateAccountMappingLead(connectionInformation.CloudConnectionInformation, DXD.COLLECTIONS.AccountMapCollection, DXD.COLLECTIONS.AccountMapLeadCollection, collection as AccountMapLeadCollection);
                                    case nameof(AddressItem):
                                    case nameof(AddressCollection):
                                        return ClientWorker.UpdateAddress(connectionInformation.CloudConnectionInformation, collection as AddressCollection);
                                    case nameof(AdjustmentAmountItem):
                                    case nameof(AdjustmentAmountCollection):
                                        return JournalEntryWorker.UpdateJournalLineEntries(connectionInformation.CloudConnectionInformation, collection as AdjustmentAmountCollection);
                                    case nameof(AdjustmentItem):
                                    case nameof(AdjustmentCollection):
                                        return JournalEntryWorker.UpdateJournalEntries(connectionInformation.CloudConnectionInformation, collection as AdjustmentCollection);
                                    case nameof(CashBookItem):
                                    case nameof(CashBookCollection):
                                        return CashBookWorker.UpdateCashBookEntries(connectionInformation.CloudConnectionInformation, collection as CashBookCollection);
                                    case nameof(ContraAccountItem):
                                    case nameof(ContraAccountCollection):
                                        return CashBookWorker.UpdateContraAccountEntries(connectionInformation.CloudConnectionInformation, collection as ContraAccountCollection);
                                    case nameof(DirectorItem):
                                    case nameof(DirectorCollection):
                                        return ClientWorker.UpdateDirectors(connectionInformation.CloudConnectionInformation, collection as DirectorCollection);
                                    case nameof(DocumentItem):
                                    case nameof(DocumentCollection):
                                        return TemplateWorker.UpdateDocuments(connectionInformation.CloudConnectionInformation, collection as DocumentCollection);
                                    case nameof(ElectronicReviewItem):
                                    case nameof(ElectronicReviewCollection):
                                        return ElectronicReviewWorker.UpdateElectronicReview(connectionInformation.CloudConnectionInformation, collection as ElectronicReviewCollection, DXD.COLLECTIONS.AuditTeamCollection);
                                    case nameof(NoteItem):
                                    case nameof(NoteCollection):
                                        return ElectronicReviewWorker.UpdateNotes(connectionInformation.CloudConnectionInformation, collection as NoteCollection, DXD.COLLECTIONS.AuditTeamCollection, DXD.COLLECTIONS.NoteTypeCollection, DXD.COLLECTIONS.RiskTypeCollection);
                                    case nameof(NoteEventItem):
                                    case nameof(NoteEventCollection):
                                        return ElectronicReviewWorker.UpdateNoteEvents(connectionInformation.CloudConnectionInformation, collection as NoteEventCollection);
                                    case nameof(TickMarkItem):
                                    case nameof(TickMarkCollection):
                                        return TrialBalanceEntryWorker.UpdateTickMarks(connectionInformation.CloudConnectionInformation, collection as TickMarkCollection);
                                    case nameof(TrialBalanceItem):
                                    case nameof(TrialBalanceCollection):
                                        return TrialBalanceEntryWorker.UpdateTrialBalanceEntries(connectionInformation.CloudConnectionInformation, collection as TrialBalanceCollection);
                                    case nameof(ShareholderItem):
                                    case nameof(ShareholderCollection):
                                        return ClientWorker.UpdateShareholders(connectionInformation.CloudConnectionInformation, collection as ShareholderCollection);
                                    case nameof(SmartDocItem):
                                    case nameof(SmartDocCollection):
                                        return SmartDocumentReferenceWorker.UpdateSmartDocumentReference(connectionInformation.CloudConnectionInformation, collection as SmartDocCollection);
                                    case nameof(XBRLMappingItem):
                                    case nameof(XBRLMappingCollection):
                                        return XBRLWorker.UpdateXBRLMappingEntries(connectionInformation.CloudConnectionInformation, collection as XBRLMappingCollection);
                                    case nameof(XBRLTagItem):
                                    case nameof(XBRLTagCollection):
                                        return XBRLWorker.UpdateXBRLTags(connectionInformation.CloudConnectionInformation, collection as XBRLTagCollection);
                                    case nameof(PreviewInsertItem):
                                    case nameof(PreviewInsertCollection):
                                        return PDFWorker.UpdatePreviewInserts(connectionInformation.CloudConnectionInformation, collection as PreviewInsertCollection);
                                }
                                // Unlisted item types throw NotImplementedException.
                                throw new NotImplementedException();
                            }
                            else
                            {
                                return false;
                            }
                        }
                    default:
                        // Other connection types report NONE and return false.
                        CollectionEventDelegate.EmitProgress(collection.GetType().Name, COLLECTION_STATUSES.NONE);
                        return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Deletes a list of table data records, in max batches available
        /// Collection - items must be non-null
        /// </summary>
        public static bool DeleteItems<T>(this BaseCollection<T> collection,
                                          ConnectionInformation connectionInformation = null) where T : BaseItem
        {
            // Empty collections return false before any progress event or connection lookup.
            if (collection.Items.Count > 0)
            {
                CollectionEventDelegate.EmitProgress(collection.GetType().Name, COLLECTION_STATUSES.DELETE);

                connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

                switch (connectionInformation.ConnectionType)
                {
                    case CONNECTION_TYPES.SQLITE:
                    case CONNECTION_TYPES.SQL_SERVER:
                        {
                            int result = 0;

                            // Delete statement prefix for the first item's table; each batch
                            // appends a parenthesised list of identifier values to it.
                            string baseInsertQuery = collection.Items[0].GetDeleteQueryPart(DatabaseTools.GetTableName(collection.Items[0].GetType()));

                            // Safe decides how each item appends its identifier value and is
                            // passed to AppendValueToCommand.
                            bool safe = BaseCollectionExtensions.UseSafe(collection.Items[0].ParameterCount(), collection.Items.Count);

                            // Deletes use 999 as the ceiling and always the safe formula, so 1
                            // parameter gives 999 per batch, 5 give 199 and 10 give 99.
                            var batchSize = BaseCollectionExtensions.CalculateBatchSize(true, collection.Items[0].ParameterCount(), 999);

                            IDbConnection connection = null;

                            switch (connectionInformation.ConnectionType)
                            {
                                case CONNECTION_TYPES.SQLITE:
                                    connection = connectionInformation.GetSQLiteConnection();
                                    break;
                                case CONNECTION_TYPES.SQL_SERVER:
                                    connection = connectionInformation.GetSQLServerConnection();
                                    break;
                            }

                            IDbCommand createCommand = connection.CreateCommand();

                            var paramValueSb = new StringBuilder();

                            int currentBatchSize = 0;

                            StringBuilder finalCommandSB = new StringBuilder();

                            // Identifier property read once from the first item and passed to
                            // every item, so all items are expected to share its type.
                            PropertyInfo guidProperty = collection.Items[0].GetUniqueIdentifierProperty();

                            foreach (BaseItem item in collection.Items)
                            {
                                // Only the identifier value of each item is appended, not its
                                // other properties.
                                item.AppendValueToCommand(connectionInformation, createCommand, paramValueSb, guidProperty, safe, currentBatchSize);

                                currentBatchSize++;

                                // Full delete batches hold exactly batchSize items, and each batch
                                // is one statement.
                                if (currentBatchSize >= batchSize)
                                {
                                    // The gathered values are enclosed in parentheses after the
                                    // prefix, closing the single delete statement for this batch.
                                    finalCommandSB.AppendLine(baseInsertQuery + "(" + paramValueSb.ToString() + ");");

                                    { finalCommandSB.Insert(0, "BEGIN TRANSACTION; " + Environment.NewLine); }

                                    { finalCommandSB.AppendLine("COMMIT TRANSACTION; "); }

                                    // The script order is begin, delete, commit, as in the other
                                    // two methods.
                                    createCommand.CommandText = finalCommandSB.ToString();

                                    result += connectionInformation.ExecuteCommand(createCommand);
                                    currentBatchSize = 0;

                                    createCommand = connection.CreateCommand();
                                    finalCommandSB = new StringBuilder();
                                    paramValueSb = new StringBuilder();
                                }
                            }

                            // Remaining items form a last, smaller statement; 450 items with
                            // batchSize 199 give batches of 199, 199 and 52.
                            if (currentBatchSize > 0)
                            {
                                finalCommandSB.AppendLine(baseInsertQuery + "(" + paramValueSb.ToString() + ");");

                                { finalCommandSB.Insert(0, "BEGIN TRANSACTION; " + Environment.NewLine); }

                                { finalCommandSB.AppendLine("COMMIT TRANSACTION; "); }

                                createCommand.CommandText = finalCommandSB.ToString();
                                result += connectionInformation.ExecuteCommand(createCommand);
                            }


                            // True if any batch reported a positive result.
                            return result > 0;
                        }
                    // Cloud deletes dispatch on type as create and update do; this list adds a
                    // consolidation case, which has no create or update counterpart.
                    case CONNECTION_TYPES.API:
                        {
                            string typeName = string.Empty;

                            //Decide on type of collection
                            typeName = collection.Items[0].GetType().Name;

                            if (!string.IsNullOrEmpty(typeName))
                            {
                                switch (typeName)
                                {
                                    case nameof(AccountMapItem):
                                    case nameof(AccountMapCollection):
                                        return AccountMappingWorker.DeleteAccountMapping(connectionInformation.CloudConnectionInformation, collection as AccountMapCollection);
                                    case nameof(AccountMapLeadItem):
                                    case nameof(AccountMapLeadCollection):
                                        return AccountMappingWorker.DeleteAccountMapLeads(connectionInformation.CloudConnectionInformation, DXD.COLLECTIONS.AccountMapCollection, DXD.COLLECTIONS.AccountMapLeadCollection, collection as AccountMapLeadCollection);
                                    case nameof(AddressItem):
                                    case nameof(AddressCollection):
                                        return ClientWorker.DeleteAddress(connectionInformation.CloudConnectionInformation, collection as AddressCollection);
                                    case nameof(AdjustmentAmountItem):
                                    case nameof(AdjustmentAmountCollection):
                                        return JournalEntryWorker.DeleteJournalLineEntries(connectionInformation.CloudConnectionInformation, collection as AdjustmentAmountCollection);
                                    case nameof(AdjustmentItem):
                                    case nameof(AdjustmentCollection):
                                        return JournalEntryWorker.DeleteJournalEntries(connectionInformation.CloudConnectionInformation, collection as AdjustmentCollection);
                                    case nameof(CashBookItem):
                                    case nameof(CashBookCollection):
                                        return CashBookWorker.DeleteCashBookEntries(connectionInformation.CloudConnectionInformation, collection as CashBookCollection);
                                    case nameof(ContraAccountItem):
                                    case nameof(ContraAccountCollection):
                                        return CashBookWorker.DeleteContraAccountEntries(connectionInformation.CloudConnectionInformation, collection as ContraAccountCollection);
                                    case nameof(DirectorItem):
                                    case nameof(DirectorCollection):
                                        return ClientWorker.DeleteDirectors(connectionInformation.CloudConnectionInformation, collection as DirectorCollection);
                                    case nameof(DocumentItem):
                                    case nameof(DocumentCollection):
                                        return TemplateWorker.DeleteDocuments(connectionInformation.CloudConnectionInformation, collection as DocumentCollection);
                                    case nameof(ElectronicReviewItem):
                                    case nameof(ElectronicReviewCollection):
                                        return ElectronicReviewWorker.DeleteElectronicReview(connectionInformation.CloudConnectionInformation, collection as ElectronicReviewCollection, DXD.COLLECTIONS.AuditTeamCollection);
                                    case nameof(NoteItem):
                                    case nameof(NoteCollection):
                                        // Notes are deleted with the collection alone, without the
                                        // team and type lookups that create and update pass.
                                        return ElectronicReviewWorker.DeleteNotes(connectionInformation.CloudConnectionInformation, collection as NoteCollection);
                                    case nameof(NoteEventItem):
                                    case nameof(NoteEventCollection):
                                        return ElectronicReviewWorker.DeleteNoteEvents(connectionInformation.CloudConnectionInformation, collection as NoteEventCollection);
                                    case nameof(TickMarkItem):
                                    case nameof(TickMarkCollection):
                                        return TrialBalanceEntryWorker.DeletetickMarks(connectionInformation.CloudConnectionInformation, collection as TickMarkCollection);
                                    case nameof(TrialBalanceItem):
                                    case nameof(TrialBalanceCollection):
                                        return TrialBalanceEntryWorker.DeleteTrialBalanceEntries(connectionInformation.CloudConnectionInformation, collection as TrialBalanceCollection);
                                    case nameof(ShareholderItem):
                                    case nameof(ShareholderCollection):
                                        return ClientWorker.DeleteShareholders(connectionInformation.CloudConnectionInformation, collection as ShareholderCollection);
                                    case nameof(SmartDocItem):
                                    case nameof(SmartDocCollection):
                                        return SmartDocumentReferenceWorker.DeleteSmartDocumentReference(connectionInformation.CloudConnectionInformation, collection as SmartDocCollection);
                                    case nameof(ConsolidationItem):
                                    case nameof(ConsolidationCollection):
                                        return ConsolidationWorker.DeleteConsolidate(connectionInformation.CloudConnectionInformation, collection as ConsolidationCollection);
                                    case nameof(XBRLMappingItem):
                                    case nameof(XBRLMappingCollection):
                                        return XBRLWorker.DeleteXBRLMappingEntries(connectionInformation.CloudConnectionInformation, collection as XBRLMappingCollection);
                                    case nameof(XBRLTagItem):
                                    case nameof(XBRLTagCollection):
                                        return XBRLWorker.DeleteXBRLTags(connectionInformation.CloudConnectionInformation, collection as XBRLTagCollection);
                                    case nameof(PreviewInsertItem):
                                    case nameof(PreviewInsertCollection):
                                        return PDFWorker.DeletePreviewInserts(connectionInformation.CloudConnectionInformation, collection as PreviewInsertCollection);
                                }
                                // Unlisted item types throw NotImplementedException.
                                throw new NotImplementedException();
                            }
                            else
                            {
                                return false;
                            }
                        }
                    default:
                        // Other connection types report NONE and return false.
                        CollectionEventDelegate.EmitProgress(collection.GetType().Name, COLLECTION_STATUSES.NONE);
                        return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Uses integer division: 999 / 7 is 142, capped to 100 when maxBatchSize is 100, and 999 /
        /// 12 is 83; when safe is false the maximum is returned unchanged.
        /// </summary>
        private static int CalculateBatchSize(bool safe, int parameterCount, int maxBatchSize)
        {
            return safe ? Math.Min((999 / parameterCount), maxBatchSize) : maxBatchSize;
        }

        /// <summary>
        /// True when all rows' parameters together stay at or under 1000: 10 parameters with 100
        /// rows give 1000 and pass, and 101 rows give 1010 and fail.
        /// </summary>
        private static bool UseSafe(int parameterCount, int rowCount)
        {
            return parameterCount * rowCount <= 1000;
        }

        /// <summary>
        /// Linear search returning the first item whose identifier's string form equals
        /// identifier.ToString(); null for an empty collection or no match.
        /// </summary>
        internal static BaseItem FindByIdentifier<T>(this BaseCollection<T> collection, object identifier) where T : BaseItem
        {
            if (collection.Items.Count > 0)
            {
                // Identifier property taken from the first item and applied to every item.
                PropertyInfo guidProperty = collection.Items[0].GetUniqueIdentifierProperty();

                foreach (T uncastItem in collection.Items)
                {
                    // The as cast always succeeds because T is constrained to BaseItem.
                    BaseItem item = uncastItem as BaseItem;
                    // Compares string forms with ordinal, case-sensitive equality, so a Guid
                    // argument matches a string identifier only if the stored text has the same
                    // case and format as Guid.ToString().
                    if (guidProperty.GetValue(item, null).ToString() == identifier.ToString())
                        return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns every item whose identifier's string form appears in identifiers, in collection
        /// order; the list is empty, never null, when nothing matches.
        /// </summary>
        internal static List<BaseItem> FindByIdentifiers<T>(this BaseCollection<T> collection, string[] identifiers) where T : BaseItem
        {
            List<BaseItem> items = new List<BaseItem>();
            if (collection.Items.Count > 0)
            {
                PropertyInfo guidProperty = collection.Items[0].GetUniqueIdentifierProperty();
                foreach (T uncastItem in collection.Items)
                {
                    BaseItem item = uncastItem as BaseItem;
                    object value = guidProperty.GetValue(item, null);
                    // Contains only checks membership, so repeated entries in identifiers still
                    // add each item at most once.
                    if (identifiers.Contains(value.ToString()))
                        items.Add(item);
                }
            }
            return items;
        }

        /// <summary>
        /// Create a list of Data Resource items that represent the create value formatted as a JSON string.
        /// </summary>
        /// <typeparam name="T">an object which is consumed by a Base Data Resource</typeparam>
        /// <param name="collection">Collection of base models for the respective tables</param>
        /// <returns></returns>
        public static List<string> CreateItemsStrings<T>(this BaseCollection<T> collection) where T : BaseItem
        {
            // The result list is created up front, so an empty collection yields an empty list
            // rather than null.
            List<string> dataResource = new List<string>();
            if (collection.Items.Count > 0)
            {
                foreach (T uncastItem in collection.Items)
                {
                    BaseItem item = uncastItem as BaseItem;
                    // Each item is serialized separately, giving one JSON string per item in
                    // collection order.
                    dataResource.Add(BaseCollectionExtensions.SerializeBaseItem(item));
                }
            }
            return dataResource;
        }

        /// <summary>
        /// Serializes a base item to JSON, including its type names.
        /// </summary>
        /// <param name="value">Value object to serialize</param>
        /// <returns>JSON string of value object</returns>
        public static string SerializeBaseItem(BaseItem value)
        {
            // TypeNameHandling.Objects writes a $type entry for each serialized object, so a
            // reader using matching settings can rebuild the concrete types.
            var settings = new Newtonsoft.Json.JsonSerializerSettings
            {
                TypeNameHandling = Newtonsoft.Json.TypeNameHandling.Objects
            };
            // Serializing with the runtime type includes members declared on derived item types;
            // value must be non-null because its type is read first.
            return Newtonsoft.Json.JsonConvert.SerializeObject(value, value.GetType(), settings);
        }
    }
}
