/*
 * Runs a SQL string against a database whose connection settings are read from Config.xml in the
 * web application root. Callers set ApplicationName and SQLString, call ExecuteSQL, then check
 * ErrorMessage and read ReturnDataset. Changing ApplicationName flags the settings for reload, so
 * the next ExecuteSQL reads the config file and rebuilds the connection string. SQL errors are
 * logged through APIErrorLogger and collected into ErrorMessage rather than thrown.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Xml;
using System.Web.Hosting;

namespace BraneRen
{
  public class Data_Access
  {
    #region "Variables"

    private string strAppName;
    private string strSQLString;
    private string strConnectionString;
    private string strRegKey;
    private string strErrorMessage;
    private DataSet dsReturnDataset;
    private string gDBServer;
    private string gDBDatabase;
    private string gDBAuthType;
    private string gDBUserName;
    private string gDBPassword;
    private string gInvLookup;
    private string gDBType;
    private string gLogTX;
    /// <summary>
    /// True from an ApplicationName change until ExecuteSQL has reloaded settings and rebuilt the
    /// connection string.
    /// </summary>
    private bool gAppChange;

    #endregion

    #region properties

    public string ApplicationName
    {
      // Assigning the same name again does not force a reload; setting "FB" twice reads the config
      // only once.
      set { if (strAppName != value) gAppChange = true; strAppName = value; }
    }
    public string SQLString
    {
      set { strSQLString = value; }
    }
    public string ErrorMessage
    {
      get { return strErrorMessage; }
    }
    public DataSet ReturnDataset
    {
      get { return dsReturnDataset; }
    }

    #endregion

    #region Public Methods

    public void ExecuteSQL()
    {
      if (string.IsNullOrEmpty(strAppName))
      {
        strErrorMessage = "ApplicationName property cannot be empty";
        return;
      }
      if (gAppChange)
      {
        this.GetRegSettings();
        this.BuildConnectionString();
        gAppChange = false;
      }
      // Both are reset before each run, so a failure leaves a null dataset and only this call's
      // errors.
      strErrorMessage = "";
      dsReturnDataset = null;

      SqlConnection objDBConnection = new SqlConnection(strConnectionString);

      try
      {
        objDBConnection.Open();
      }
      catch (SqlException caughtException)
      {

        SqlException exSQL = caughtException;
        APIErrorLogger oLogger = new APIErrorLogger();
        oLogger.WriteToErrorLog(exSQL.Message, exSQL.StackTrace, "Error");

        // Every SqlError is appended with an "Error: " prefix and a carriage return, e.g. two
        // errors give "Error: a\rError: b\r".
        for (var i = 0; i <= exSQL.Errors.Count - 1; i++)
        {
          strErrorMessage = strErrorMessage + "Error: " + exSQL.Errors[i].ToString() + Convert.ToChar(13);
        }
        // The connection never opened, so there is nothing to close.
        return;

      }

      //  Translate the special symbols in the SQL string
      SqlDataAdapter objSQLDBCommand = new SqlDataAdapter(strSQLString.Replace(" '", "'").Replace("' ", "'"), objDBConnection);
      DataSet objSQLDataSet = new DataSet();

      try
      {
        // Allows up to 900 seconds, fifteen minutes, for the command to run.
        objSQLDBCommand.SelectCommand.CommandTimeout = 900;
        // The connection is already open, so Fill leaves it open and it is closed explicitly
        // afterwards.
        objSQLDBCommand.Fill(objSQLDataSet);      // Populates the DataSet
        dsReturnDataset = objSQLDataSet;
      }
      catch (SqlException caughtException)
      {
        SqlException exSQL = caughtException;
        APIErrorLogger oLogger = new APIErrorLogger();
        oLogger.WriteToErrorLog(exSQL.Message, exSQL.StackTrace, "Error");

        for (var i = 0; i <= exSQL.Errors.Count - 1; i++)
        {
          strErrorMessage = strErrorMessage + "Error: " + exSQL.Errors[i].ToString() + Convert.ToChar(13);
        }
        // Closed here because the normal close further down is skipped on this path.
        objDBConnection.Close();
        return;
      }

      objDBConnection.Close();    //close the Sql Connection
      objDBConnection = null;
      objSQLDataSet = null;

    }
    public void UpdateApplicationSettings()
    {
    }

    #endregion

    #region Private Methods

    private void GetRegSettings()
    {
      XmlDocument xml = new XmlDocument();
      // Item(0) is null when a tag is missing, so each read below then throws out of ExecuteSQL
      // uncaught.
      xml.Load(HostingEnvironment.MapPath("~") + "/Config.xml");
      gDBServer = xml.GetElementsByTagName("gDBServer").Item(0).InnerXml;
      gDBDatabase = xml.GetElementsByTagName("gDBDatabase").Item(0).InnerXml;
      // InnerXml keeps escaped characters as written, e.g. "&amp;" stays "&amp;" rather than
      // becoming "&".
      gDBAuthType = xml.GetElementsByTagName("gDBAuthType").Item(0).InnerXml ;
      gDBUserName = xml.GetElementsByTagName("gDBUserName").Item(0).InnerXml;
      gDBPassword = xml.GetElementsByTagName("gDBPassword").Item(0).InnerXml;
      gInvLookup = xml.GetElementsByTagName("gInvLookup").Item(0).InnerXml;
      gDBType = xml.GetElementsByTagName("gDBType").Item(0).InnerXml;
      gLogTX = xml.GetElementsByTagName("gLogTX").Item(0).InnerXml;

    }
    private void BuildConnectionString()
    {
      //  This procedure uses the variables retrieved from the config file
      //  to build an ADO connection string
      //
      switch (gDBType.ToUpper())
      {
        // gDBType is upper-cased before matching, so "sql" selects the SQL case; an unknown type
        // leaves the previous connection string unchanged.
        case "ACCESS":
          //  Build the connection string for an Access database
          strConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;";
          strConnectionString += "Initial Catalog=" + gDBDatabase + ";";
          strConnectionString += "Data Source=" + gDBServer + ";";
          break;


        case "SQL":
        case "MSDE":
          strConnectionString = "Initial Catalog=" + gDBDatabase + ";";
          strConnectionString += "Data Source=" + gDBServer + ";";
          // Only the exact value "NT" selects Windows authentication; anything else sends the
          // configured user id and password.
          if (gDBAuthType == "NT")
            strConnectionString += "Integrated Security=SSPI;";
          else
          {
            strConnectionString += "user id=" + gDBUserName + ";";
            strConnectionString += "password=" + gDBPassword + ";";
          }
          // A timeout of 0 makes the connection wait indefinitely when opening.
          strConnectionString += "timeout=0;";

          break;

        case "ORACLE":
          //  Build the connection string for an Oracle database
          strConnectionString = "Provider=MSDAORA; Data Source=ORACLE8i7;";
          strConnectionString += "Initial Catalog=" + gDBDatabase + ";";
          strConnectionString += "Data Source=" + gDBServer + ";";
          strConnectionString += "user id=" + gDBUserName + ";";
          strConnectionString += "password=" + gDBPassword + ";";
          break;

      }

    }
    #endregion

  }
}
