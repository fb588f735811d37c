using System.Collections.Generic;

namespace DormeVik
{
    /// <summary>
    /// The CREATE TABLE statements of one table for both engines, with the rows that seed it, as
    /// QueryTools.GetCreateTableQueries builds them.
    /// </summary>
    public class CreateQueryClass
    {
        /// <summary>
        /// CREATE TABLE statement for SQLite; empty when the table has none
        /// </summary>
        public string SqlLite { get; set; }
        /// <summary>
        /// CREATE TABLE statement for SQL Server; empty when the table has none
        /// </summary>
        public string SqlServer { get; set; }
        /// <summary>
        /// INSERT statements that seed the new table, in the order they run
        /// </summary>
        public List<string> SeedData { get; set; }

        public CreateQueryClass(string sqlLite, string sqlServer, List<string> seedData)
        {
            SqlLite = sqlLite;
            SqlServer = sqlServer;
            SeedData = seedData;
        }
    }
}
