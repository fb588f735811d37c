/*
 * Declares an argument type that holds no properties; its only member is an empty constructor.
 */
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Data.OleDb;
using DranoVex.Views;

namespace DormeVik.Classes.Arguments
{
    public class LoadSmartDocsArgs
    {
        public LoadSmartDocsArgs()
        {

        }


    }
}
