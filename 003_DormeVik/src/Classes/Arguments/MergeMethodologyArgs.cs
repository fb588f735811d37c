/*
 * Pairs a path with a methodology name; the constructor copies both strings as given, so null or
 * empty values are stored without complaint.
 */
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Data.OleDb;
using DranoVex.Structures;
using DranoVex.Views;
using SpreadsheetGear;

namespace DormeVik.Classes.Arguments
{
    public class MergeMethodologyArgs
    {
        #region Constructor
        public MergeMethodologyArgs(string path, string methodology)
        {
            this.Path = path;
            this.Methodology = methodology;
        }
        #endregion

        #region Public Properties
        public string Path { get; set; }
        public string Methodology { get; set; }
        #endregion
    }
}
