/*
 * Pulls account balances from a Tally server on localhost and merges them into the trial balance
 * for one tax year. ImportTally requests the Balance Sheet, Profit And Loss and Stock Summary
 * reports in that order through ConnectToTally. It also requests a Group Summary for each Add: or
 * Less: group line in the profit and loss report, and turns each account row into an opening
 * balance. Stored accounts for the year are updated and unknown names are created, with both saved
 * only after all three reports are read. ConnectToTally writes to shared static request fields, so
 * each call replaces the previous request.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using DormeVik.Extensions;
using DormeVik.ToolClasses;
using DranoVex.Views;
using SpreadsheetGear;

namespace DormeVik
{
    public class TallyWorker : BaseWorker
    {

        #region Tally

        /// <summary>
        /// This field is shared by every ConnectToTally call and replaced on each call.
        /// </summary>
        private static WebRequest TallyRequest;
        /// <summary>
        /// ConnectToTally overwrites this text in both of its branches before every post, so this
        /// initial value is never the one sent.
        /// </summary>
        static string RequestXML = "<ENVELOPE><HEADER><TALLYREQUEST>Export Data</TALLYREQUEST></HEADER><BODY><EXPORTDATA><REQUESTDESC><REPORTNAME>List of Accounts</REPORTNAME><STATICVARIABLES><SVEXPORTFORMAT>$$SysName:XML</SVEXPORTFORMAT><ACCOUNTTYPE>All Inventory Masters</ACCOUNTTYPE></STATICVARIABLES></REQUESTDESC></EXPORTDATA></BODY></ENVELOPE>";
        /// <summary>
        /// Returns false when any report lacks a DSPACCNAME table or when any exception occurs.
        /// Writes happen only at the end, so an early false leaves the database unchanged.
        /// Exceptions are swallowed without logging.
        /// </summary>
        public static bool ImportTally(int taxYear, int port)
        {
            try
            {
                // Stored rows are read here with a null connection, while the writes at the end
                // use DXD.CLIENT.ConnectionInformation.
                TrialBalanceCollection trialBalanceCollectionDatabase = new TrialBalanceCollection();

                //Read accounts from the Database

                trialBalanceCollectionDatabase.ReadItems(taxYear: taxYear, connectionInformation: null);

                // createtrialBalanceCollection gathers names not yet stored, and
                // insertTrialBalanceCollection gathers stored items that are later passed to
                // UpdateItems.
                TrialBalanceCollection createtrialBalanceCollection = new TrialBalanceCollection();
                TrialBalanceCollection insertTrialBalanceCollection = new TrialBalanceCollection();


                 // Keys take the form "taxYear,account name", for example "2023,Cash". The
                 // dictionary is never refreshed, so a created name seen again in a later report
                 // is created a second time, and a stored one is queued again with the later
                 // balance.
                 Dictionary<string, TrialBalanceItem> trialBalanceDictionary = trialBalanceCollectionDatabase.AsTaxYearAccountDictionary();

                // accountName and OpeningBalance are shared by all three report loops and reset
                // per row.
                string accountName = "";
                double OpeningBalance = 0.0;


                //Balance sheet Accounts
                DataSet balanceSheets = ConnectToTally(port, "Balance Sheet", false);

                // Row ds of DSPACCNAME is paired with row ds of BSAMT, so both tables must list
                // accounts in the same order. BSAMT also needs at least as many rows, or the index
                // throws and the import returns false.
                if (balanceSheets.Tables.Contains(name: "DSPACCNAME"))
                {

                    for (int ds = 0; ds < balanceSheets.Tables["DSPACCNAME"].Rows.Count; ds++)
                    {
                        accountName = balanceSheets.Tables["DSPACCNAME"].Rows[ds][0].ToString();
                        OpeningBalance = 0;
                        double amount = 0.0;
                        // Rows whose amount does not parse are skipped entirely. Parsed amounts
                        // are negated, so 1200 becomes an opening balance of -1200.
                        if (double.TryParse(s: balanceSheets.Tables["BSAMT"].Rows[ds][0].ToString(), result: out amount))
                        {

                            OpeningBalance = 0 - amount;

                            if (trialBalanceDictionary.ContainsKey(key: taxYear + "," + accountName))
                            {
                                TrialBalanceItem updateAccount = trialBalanceDictionary[key: taxYear + "," + accountName];
                                updateAccount.OpeningBalance = Convert.ToDecimal(value: OpeningBalance);

                                insertTrialBalanceCollection.Items.Add(item: updateAccount);
                            }
                            else
                            {

                                TrialBalanceItem createAccount = createtrialBalanceCollection.Items.AddNew();
                                createAccount.TaxYear = taxYear;
                                createAccount.Name = accountName;
                                createAccount.AccountNo = accountName;
                                createAccount.OpeningBalance = Convert.ToDecimal(value: OpeningBalance);
                            }



                        }

                    }
                }
                else
                {
                    // Returning here skips the remaining reports and all saves.
                    return false;
                }

                //Profit and Loss
                DataSet PandL = ConnectToTally(port, "Profit And Loss", false);



                if (PandL.Tables.Contains(name: "DSPACCNAME"))
                {
                    // In this report, BSAMT rows line up only with account rows that have a
                    // non-blank second column, so this separate counter advances on those rows
                    // alone. If rows 0 and 2 qualify, row 2 reads BSAMT row 1.
                    int OBSAMT = 0;

                    for (int pl = 0; pl < PandL.Tables["DSPACCNAME"].Rows.Count; pl++)
                    {
                        accountName = PandL.Tables["DSPACCNAME"].Rows[pl][0].ToString();

                        if (!string.IsNullOrWhiteSpace(value: PandL.Tables["DSPACCNAME"].Rows[pl][1].ToString()))
                        {
                            OpeningBalance = 0;
                            double amount = 0.0;
                            // Unlike the balance sheet loop, an amount that does not parse is not
                            // skipped: amount stays 0 and the account is recorded with a balance
                            // of 0.
                            double.TryParse(s: PandL.Tables["BSAMT"].Rows[OBSAMT][0].ToString(), result: out amount);
                            OBSAMT++;

                            OpeningBalance = 0 - amount;

                            if (trialBalanceDictionary.ContainsKey(key: taxYear + "," + accountName))
                            {
                                TrialBalanceItem updateAccount = trialBalanceDictionary[key: taxYear + "," + accountName];
                                updateAccount.OpeningBalance = Convert.ToDecimal(value: OpeningBalance);

                                insertTrialBalanceCollection.Items.Add(item: updateAccount);
                            }
                            else
                            {

                                TrialBalanceItem createAccount = createtrialBalanceCollection.Items.AddNew();
                                createAccount.TaxYear = taxYear;
                                createAccount.Name = accountName;
                                createAccount.AccountNo = accountName;
                                createAccount.OpeningBalance = Convert.ToDecimal(value: OpeningBalance);
                            }
                        }
                        else if (accountName.Contains(value: "Add: "))
                        {
                            // Group lines are matched with Contains, and Replace strips every
                            // "Add: " occurrence. What remains is the group name sent to Tally,
                            // and stock lines are left out.
                            accountName = accountName.Replace(oldValue: "Add: ", newValue: string.Empty);
                            if (!accountName.Contains(value: "Opening Stock") && !accountName.Contains(value: "Closing Stock"))
                            {
                                // Each group line triggers its own Group Summary request. In the
                                // reply, the DSPACCNAME, DSPCLDRAMT and DSPCLCRAMT rows are paired
                                // by index.
                                DataSet getAdds = ConnectToTally(port, Table: accountName, group: true);
                                for (int a = 0; a < getAdds.Tables["DSPACCNAME"].Rows.Count; a++)
                                {
                                    accountName = getAdds.Tables["DSPACCNAME"].Rows[a][0].ToString();
                                    double oppBalance = 0;
                                    double clBal = 0;

                                    double.TryParse(s: getAdds.Tables["DSPCLDRAMT"].Rows[a][0].ToString(), result: out oppBalance);
                                    double.TryParse(s: getAdds.Tables["DSPCLCRAMT"].Rows[a][0].ToString(), result: out clBal);

                                    // Add groups store credit minus debit: debit 500 and credit
                                    // 200 give -300.
                                    OpeningBalance = 0 - oppBalance + clBal;

                                    if (trialBalanceDictionary.ContainsKey(key: taxYear + "," + accountName))
                                    {
                                        TrialBalanceItem updateAccount =
                                            trialBalanceDictionary[key: taxYear + "," + accountName];
                                        updateAccount.OpeningBalance = Convert.ToDecimal(value: OpeningBalance);

                                        insertTrialBalanceCollection.Items.Add(item: updateAccount);
                                    }
                                    else
                                    {

                                        TrialBalanceItem createAccount = createtrialBalanceCollection.Items.AddNew();
                                        createAccount.TaxYear = taxYear;
                                        createAccount.Name = accountName;
                                        createAccount.AccountNo = accountName;
                                        createAccount.OpeningBalance = Convert.ToDecimal(value: OpeningBalance);
                                    }
                                }
                            }
                        }
                        else if (accountName.Contains(value: "Less: "))
                        {
                            // "Less: " lines are stripped and filtered in the same way as the Add
                            // lines above.
                            accountName = accountName.Replace(oldValue: "Less: ", newValue: string.Empty);
                            if (!accountName.Contains(value: "Opening Stock") && !accountName.Contains(value: "Closing Stock"))
                            {
                                DataSet getLesss = ConnectToTally(port, Table: accountName, group: true);
                                for (int l = 0; l < getLesss.Tables["DSPACCNAME"].Rows.Count; l++)
                                {
                                    accountName = getLesss.Tables["DSPACCNAME"].Rows[l][0].ToString();
                                    double opBalance = 0;
                                    double clBal = 0;

                                    double.TryParse(s: getLesss.Tables["DSPCLDRAMT"].Rows[l][0].ToString(), result: out opBalance);
                                    double.TryParse(s: getLesss.Tables["DSPCLCRAMT"].Rows[l][0].ToString(), result: out clBal);

                                    // Less groups store debit minus credit, the opposite sign to
                                    // Add groups: debit 500 and credit 200 give 300.
                                    OpeningBalance = opBalance - clBal;

                                    if (trialBalanceDictionary.ContainsKey(key: taxYear + "," + accountName))
                                    {
                                        TrialBalanceItem updateAccount =
                                            trialBalanceDictionary[key: taxYear + "," + accountName];
                                        updateAccount.OpeningBalance = Convert.ToDecimal(value: OpeningBalance);

                                        insertTrialBalanceCollection.Items.Add(item: updateAccount);
                                    }
                                    else
                                    {

                                        TrialBalanceItem createAccount = createtrialBalanceCollection.Items.AddNew();
                                        createAccount.TaxYear = taxYear;
                                        createAccount.Name = accountName;
                                        createAccount.AccountNo = accountName;
                                        createAccount.OpeningBalance = Convert.ToDecimal(value: OpeningBalance);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }

                //Stock 
                DataSet StockSummaries = ConnectToTally(port, "Stock Summary", false);
                if (StockSummaries.Tables.Contains(name: "DSPACCNAME"))
                {

                    // Stock rows are paired with DSPSTKCL rows by index and take the third column
                    // as the balance. That value keeps its sign, unlike the negated balance sheet
                    // amounts, and a value that does not parse gives 0.
                    for (int st = 0; st < StockSummaries.Tables["DSPACCNAME"].Rows.Count; st++)
                    {
                        accountName = StockSummaries.Tables["DSPACCNAME"].Rows[st][0].ToString();
                        double Bal = 0.0;
                        double.TryParse(s: StockSummaries.Tables["DSPSTKCL"].Rows[st][2].ToString(), result: out Bal);
                        OpeningBalance = Bal;



                        if (trialBalanceDictionary.ContainsKey(key: taxYear + "," + accountName))
                        {
                            TrialBalanceItem updateAccount = trialBalanceDictionary[key: taxYear + "," + accountName];
                            updateAccount.OpeningBalance = Convert.ToDecimal(value: OpeningBalance);

                            insertTrialBalanceCollection.Items.Add(item: updateAccount);
                        }
                        else
                        {

                            TrialBalanceItem createAccount = createtrialBalanceCollection.Items.AddNew();
                            createAccount.TaxYear = taxYear;
                            createAccount.Name = accountName;
                            createAccount.AccountNo = accountName;
                            createAccount.OpeningBalance = Convert.ToDecimal(value: OpeningBalance);
                        }
                    }
                }
                else
                {
                    return false;
                }

                // Here updates run before creates, and PersistAccounts is then called for the year
                // with false and an empty list, as in the Sage import.
                insertTrialBalanceCollection.UpdateItems(connectionInformation: DXD.CLIENT.ConnectionInformation);
                createtrialBalanceCollection.CreateItems(connectionInformation: DXD.CLIENT.ConnectionInformation);

                TrialBalanceTools.PersistAccounts(DXD.CLIENT.ConnectionInformation, taxYear, false, new List<int>());
                
                return true;
            }
            catch (Exception)
            {
                // Any failure ends here as a plain false with no detail kept, including an
                // unreachable port or a group reply without the expected tables.
                return false;
            }


        }

        /// <summary>
        /// Posts an XML export request to Tally on localhost at the given port and parses the reply
        /// into a DataSet whose table names come from the reply's element names. With group false,
        /// Table is the report name; with group true, the Group Summary report is requested with
        /// Table as the group name.
        /// </summary>
        public static DataSet ConnectToTally(int port, string Table, bool group)
        {

            if (!group)
            {
                // The request text is stored in the shared static field before it is posted.
                RequestXML =
                    $"<ENVELOPE><HEADER><TALLYREQUEST>Export Data</TALLYREQUEST></HEADER><BODY><EXPORTDATA><REQUESTDESC><REPORTNAME>{Table}</REPORTNAME><STATICVARIABLES><SVEXPORTFORMAT>$$SysName:XML</SVEXPORTFORMAT><ACCOUNTTYPE>All Inventory Masters</ACCOUNTTYPE></STATICVARIABLES></REQUESTDESC></EXPORTDATA></BODY></ENVELOPE>";
            }
            else
            {
                RequestXML =
                    $"<ENVELOPE><HEADER><TALLYREQUEST>Export Data</TALLYREQUEST></HEADER><BODY><EXPORTDATA><REQUESTDESC><REPORTNAME>Group Summary</REPORTNAME><STATICVARIABLES><SVEXPORTFORMAT>$$SysName:XML</SVEXPORTFORMAT><GroupName>{Table}</GroupName></STATICVARIABLES></REQUESTDESC></EXPORTDATA></BODY></ENVELOPE>";
            }

            //   Request “TallyRequest”  Request to server

            TallyRequest = WebRequest.Create(requestUriString: "http://localhost:" + port);
            TallyRequest.Method = "POST";
            string postData = RequestXML;
            // The body is UTF-8 encoded, and ContentLength is its byte count, which differs from
            // the character count when names contain non-ASCII characters.
            byte[] byteArray = Encoding.UTF8.GetBytes(s: postData);
            TallyRequest.ContentType = "application/x-www-form-urlencoded";
            TallyRequest.ContentLength = byteArray.Length;


            Stream dataStream = TallyRequest.GetRequestStream();
            dataStream.Write(buffer: byteArray, offset: 0, count: byteArray.Length);
            // The request stream is written in full and closed before GetResponse is called.
            dataStream.Close();


            // Get the response.
            WebResponse webResp = TallyRequest.GetResponse();

            //It returns string “Ok” upon Success
            ((HttpWebResponse)webResp).StatusDescription.ToString();


            // The reply is read into one string and parsed afterwards. ReadXml infers tables from
            // elements, so an element missing from the reply has no table, which is the case the
            // DSPACCNAME checks in ImportTally detect.
            dataStream = webResp.GetResponseStream();
            StreamReader reader = new StreamReader(stream: dataStream);

            string responseFromServer = reader.ReadToEnd().ToString();
            DataSet xmls = new DataSet();

            xmls.ReadXml(reader: new StringReader(s: responseFromServer));
            reader.Close();
            dataStream.Close();
            webResp.Close();
            byteArray = null;
            responseFromServer = null;



            return xmls;
        }

        #endregion
    }
}
