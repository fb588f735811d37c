/*
 * Static helpers that prepare SQL text: they escape single quotes, build queries that read the
 * highest Seq value of a table, rewrite SQLite syntax into SQL Server syntax by plain string
 * replacement, and gather creation data for a fixed list of tables. SQLiteToSQLServer first
 * isolates the part of the query around LIMIT with RelevantQueryPart and rewrites it with
 * ReplaceLimitInQuery, then renames functions and the concatenation operator.
 * GetCreateTableQueries walks GetTableNames and keys each table's CreateQueryClass by its name. No
 * state is shared between calls.
 */
using System;
using System.Collections.Generic;
using DranoVex.Classes;

namespace DormeVik
{
    public partial class QueryTools
    {
        /// <summary>
        /// Doubles single quotes in the value unless every quote in it is already escaped.
        /// DISCLAIMER: SQLite must process first then SQLServer
        /// </summary>
        public static string MakeQuerySafe(string filePath)
        {
            // A value with no quote at all comes back unchanged, e.g. "Smith".
            if (!filePath.Contains("'"))
                return filePath;
            else if (!filePath.Replace("''", string.Empty).Contains("'"))
                return filePath;
            else
                return filePath.Replace("'", "''");
        }

        public static string SQLiteIdentity(string tableName)
        {
            // The table name is concatenated into the text as given, and the query returns the
            // largest Seq value in that table.
            return "SELECT MAX(Seq) FROM " + tableName + ";";
        }

        public static string SQLServerIdentity(string tableName)
        {
            // Produces exactly the same text as SQLiteIdentity.
            return "SELECT MAX(Seq) FROM " + tableName + ";";
        }

        /// <summary>
        /// This function will translate a query from SQLite SQL to SQLServer syntax.
        /// DISCLAIMER 1: SQLite must process first then SQLServer
        /// DISCLAIMER 2: The limit function is very limited since it doesnt consider offsets.
        /// </summary>
        public static string SQLiteToSQLServer(string sqliteQuery)
        {
            // The LIMIT rewrite runs before the steps below, which may uppercase the whole query.
            if (sqliteQuery.ToUpper().Contains(" LIMIT "))
            {
                // The search for LIMIT ignores case, and the part found is the statement or
                // bracketed subquery that holds it.
                string relevantQueryPart = RelevantQueryPart(sqliteQuery, sqliteQuery.IndexOf(" LIMIT ", StringComparison.OrdinalIgnoreCase));
                // String.Replace swaps every exact occurrence of that part; the replacement text
                // comes back in upper case.
                sqliteQuery = sqliteQuery.Replace(relevantQueryPart, ReplaceLimitInQuery(relevantQueryPart));
            }

            if (sqliteQuery.ToUpper().Contains("LENGTH("))
            {
                // Uppercasing the whole query before the swap also uppercases identifiers and
                // string literals.
                sqliteQuery = sqliteQuery.ToUpper().Replace("LENGTH(", "LEN(");
            }

            if (sqliteQuery.ToUpper().Contains("IFNULL("))
            {
                sqliteQuery = sqliteQuery.ToUpper().Replace("IFNULL(", "ISNULL(");
            }

            if (sqliteQuery.Contains("||"))
            {
                // SQLite joins strings with ||, while SQL Server joins them with +.
                sqliteQuery = sqliteQuery.Replace("||", "+");
            }

            return sqliteQuery;
        }

        private static string ReplaceLimitInQuery(string query)
        {
            // Uppercasing lets the ordinal searches below find LIMIT and SELECT whatever case the
            // caller used.
            query = query.ToUpper();
            // Everything after " LIMIT " to the end of the part becomes the row count, so no
            // offset is read.
            string top = query.Substring(query.IndexOf(" LIMIT ")).Replace(" LIMIT ", string.Empty);
            // Example: "SELECT * FROM CLIENT LIMIT 100" gives top "100" and leaves "SELECT * FROM
            // CLIENT".
            query = query.Replace(" LIMIT " + top, string.Empty);
            if (query.Contains("SELECT DISTINCT"))
            {
                // DISTINCT must come before TOP, so that form is handled first.
                query = query.ToUpper().Replace("SELECT DISTINCT ", "SELECT DISTINCT TOP " + top + " ");
            }
            else
            {
                // Each "SELECT " in the part gets TOP, giving "SELECT TOP 100 * FROM CLIENT".
                query = query.ToUpper().Replace("SELECT ", "SELECT TOP " + top + " ");
            }

            return query;
        }

        /// <summary>
        ///     This method determines where the relevant query portion starts if after the ( symbol or anything else
        /// </summary>
        private static string RelevantQueryPart(string query, int relevantIndex)
        {
            bool startMarkerRequired = false;
            bool startMarkerFound    = false;
            int  startMarkerInx      = relevantIndex;

            // The scan starts at LIMIT and stops at the first ';' or ')', whichever comes first.
            for (int i = relevantIndex; i < query.Length; i++)
            {
                if (query.Substring(i, 1).Equals(";"))
                {
                    startMarkerInx = i;
                    startMarkerFound = true;
                    break;
                }
                else if (query.Substring(i, 1).Equals(")"))
                {
                    startMarkerInx = i;
                    startMarkerRequired = true;
                    break;
                }
            }

            // In this case the Limit's relevant query part is contained behind an opening bracket
            // eg. SELECT * FROM (SELECT * FROM Client LIMIT 100);
            if (startMarkerRequired)
            {
                int openingBracket = 0;
                // The scan walks back from the ')' to the nearest '(' and stops above index 0, so
                // openingBracket stays 0 if none is found.
                for (int j = startMarkerInx; j > 0; j--)
                {
                    if (query.Substring(j,1).Equals("("))
                    {
                        openingBracket = j;
                        break;
                    }
                }

                // For "SELECT * FROM (SELECT * FROM Client LIMIT 100);" this returns "SELECT *
                // FROM Client LIMIT 100", the text between the brackets.
                return query.Substring(openingBracket + 1, startMarkerInx - openingBracket - 1);
            }
            else if (startMarkerFound)
            {
                // The cut is made at the first ';' in the whole query, not at the one found by the
                // scan.
                return query.Substring(0, query.IndexOf(";"));
            }
            else
            {
                // With no ';' or ')' after LIMIT, the whole query is rewritten.
                return query;
            }
        }


        /// <summary>
        ///     This method returns all creation queries for every table in a dictionary 
        ///     where the first value is the table name and the second value is the creation query.
        /// </summary>
        public static Dictionary<string, CreateQueryClass> GetCreateTableQueries()
        {
            List<string> tables = GetTableNames();
            Dictionary<string, CreateQueryClass> intolist = new Dictionary<string, CreateQueryClass>();
            foreach (string s in tables)
            {
                // Dictionary.Add throws ArgumentException if a table name appears twice in the
                // list.
                intolist.Add(s, new CreateQueryClass(getSQLiteTable(s), getSqlServerTable(s), getSeedDataForTable(s)));
            }
            return intolist;
        }

        private static List<string> GetTableNames()
        {
            // A new list is built on each call, so callers can change it without touching later
            // results.
            List<string> listTable = new List<string>()
            {

                "AccFin",                       "AccountMap",               "AccountMapConversion",         "AccountMapKeywords",
                "AccountMapLeads",              "AccountMapLeadsBackup",    "Address",                      "AFSContent",
                "AFSNotes",                     "AFSTriggers",              "AdjustmentAmounts",            "AdjustmentTypes",
                "Adjustments",                  "AssertionRisks",           "AssertionTypes",               "Assertions",
                "Audit",                        "AuditProgramFiles",        "AuditPrograms",                "AuditTeam",
                "Caseware1998Map",              "Caseware2004Map",          "Caseware2010Map",              "CashBook",
                "Categories",                   "Clerks",                   "ClientChanges",                "ClientImages", 
                "ClientLock",                   "ClientLocks",              "ClientWriteLock",              "CloudStorage",
                "CompanySettings",              "CompanySetup",             "Components",                   "Consolidation",
                "ContraAccounts",               "CustomerAccess",           "Cycles",
                "CountryCurrency",
                "DelegatedFiles",               "Directors",                "DisclosureTypes",              "FileLocks",
                "FilePartnerReview",            "FilePrepared",             "FileReview",                   "FileWriteLocks",
                "FirmSettings",                 "IRBA",                     "LeadScheduleMapping",          "LeadSchedules",
                "Leads",                        "LedgerTransactions",       "MLP",                          "NamedRanges",
                "NoteTypes",                    "PastelMap",                "PreviewInserts",               "PreparedReviewed",
                "Printing",                     "PublicInterestScore",      "RecentClients",                "RiskTypes",
                "Risks",                        "RoundingAccounts",         "Settings",                     "Shareholders",
                "AlvoDexDocuments",            "SmartDocs",                "TemplateSets",                 "TickMarks", 
                "Todo",                         "TodoEvents",               "TrialBalance",                 "Types",
                "UserKeys",                     "UserSettings",             "Version",                      "XBRLMapping",
                "XBRLTags",                     "XBRLTagContexts"
            };

            return listTable;
        }
    }

    
}
