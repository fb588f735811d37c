/*
 * Checks whether a session token is still valid by running a stored procedure through Data_Access
 * and returning the first column of the first result row as text. The single Data_Access instance
 * made in the constructor is reused across calls, so its settings load from the config file only
 * once for the "FB" application name.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;

namespace BraneRen
{
  public class APIBasicRead
  {

    #region "Variables"
    private Data_Access objDataAccess;//The SQL Access object class
    #endregion

    #region "Constructors"
    public APIBasicRead()
    {
      objDataAccess = new Data_Access();//initialise it the data access object
    }
    #endregion

    #region "Public methods"

    #region "User details handling"
    [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
    public string GetTokenStatus(string Token)
    {
      //Check that the token is still valid
      string strSQL;
      objDataAccess.ApplicationName = "FB";
      // Single quotes in the token are doubled so it stays inside the quoted literal, e.g. ab'c
      // becomes 'ab''c'.
      strSQL = "exec Usp_Token_Validate @Token= '" + Token.Replace("'", "''") + "'";

      objDataAccess.SQLString = strSQL;
      objDataAccess.ExecuteSQL();

      // ExecuteSQL reports failure only through a non-empty ErrorMessage; Err().Raise then throws
      // to the caller with code 99999.
      if (objDataAccess.ErrorMessage.Length > 0)
      {
        Information.Err().Raise(99999, "An error occurred while running procedure", null, null, null);
        return null;
      }
      else if (objDataAccess.ReturnDataset.Tables.Count == 0)
      {
        // Null here and below means no row came back, which callers cannot tell apart from an
        // empty result table.
        return null;
      }
      else if (objDataAccess.ReturnDataset.Tables[0].Rows.Count == 0)
      {
        return null;
      }
      else
      {
        return objDataAccess.ReturnDataset.Tables[0].Rows[0].ItemArray[0].ToString();
      }
    }

    #endregion



    #endregion
  }

}
