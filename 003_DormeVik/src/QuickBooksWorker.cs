/*
 * Pulls two reports from a QuickBooks company file by sending hand-built qbXML requests through
 * the InQB Qbobject and loading the reply XML into a DataSet. Both methods build the same request
 * envelope, which differs only in the report type, and use the same date range format and a
 * connection string that names the company file. DataSet.ReadXml turns the reply elements into
 * tables such as ColData, ColDesc and RowData, and it links nested elements to their parent
 * through columns such as DataRow_Id. TrialBalanceReport reduces the cells to one signed balance
 * per account name. GeneralLedgerReport first learns from ColDesc which column id holds each field
 * and then groups cells by their parent row into ledger items.
 */
using DranoVex.Views;
using nsoftware.InQB;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;

namespace DormeVik
{
    public class QuickBooksWorker : BaseWorker
    {
        public static Dictionary<string, double> TrialBalanceReport(string qbFilePath, DateTime fromDate, DateTime toDate)
        {
            // Maps each account name, taken from column 1 of a row, to its balance: positive for a
            // debit and negative for a credit.
            Dictionary<string, double> test = new Dictionary<string, double>();
            StringBuilder xmlMinimalRequest = new StringBuilder();
            xmlMinimalRequest.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            xmlMinimalRequest.AppendLine("<?qbxml version=\"11.0\"?>");
            xmlMinimalRequest.AppendLine("<QBXML>");
            xmlMinimalRequest.AppendLine("    <QBXMLMsgsRq onError=\"stopOnError\">");
            xmlMinimalRequest.AppendLine("        <GeneralSummaryReportQueryRq>");
            xmlMinimalRequest.AppendLine("            <GeneralSummaryReportType>TrialBalance</GeneralSummaryReportType>");
            xmlMinimalRequest.AppendLine("            <ReportPeriod>");
            // Dates are sent in yyyy-MM-dd form, and both ends come from the caller.
            xmlMinimalRequest.AppendLine("                <FromReportDate>" + fromDate.ToString("yyyy-MM-dd") + "</FromReportDate>");
            xmlMinimalRequest.AppendLine("                <ToReportDate>" + toDate.ToString("yyyy-MM-dd") + "</ToReportDate>");
            xmlMinimalRequest.AppendLine("            </ReportPeriod>");
            xmlMinimalRequest.AppendLine("        </GeneralSummaryReportQueryRq>");
            xmlMinimalRequest.AppendLine("    </QBXMLMsgsRq>");
            xmlMinimalRequest.AppendLine("</QBXML>");
            Qbobject qb = new Qbobject();
            StringBuilder cs = new StringBuilder();
            cs.Append("ApplicationName=\"Jalravia\" ");
            cs.Append("CompanyFile=\"" + qbFilePath + "\" ");
            qb.QBConnectionString = cs.ToString();
            // The call is synchronous and returns the whole reply as one XML string, which ReadXml
            // then parses from a StringReader.
            string replyXML = qb.SendRawXML(xmlMinimalRequest.ToString());
            DataSet ds = new DataSet();
            System.IO.StringReader fs = new System.IO.StringReader(replyXML);
            ds.ReadXml(fs);
            // If the reply holds no ColData table, for example when the report has no rows, the
            // method returns an empty dictionary.
            if (ds.Tables["ColData"] != null)
            {
                DataTable tbl = ds.Tables["ColData"];
                // key is declared outside the loop so that the debit and credit cells that follow
                // a column-1 cell are stored under the account name that cell set. This relies on
                // column 1 coming before columns 2 and 3 among the cells of a row.
                string key = string.Empty;
                foreach (DataRow dr in tbl.Rows)
                {
                    // Cells whose DataRow_Id is empty belong to some other parent element rather
                    // than a data row, and they are skipped.
                    if (!string.IsNullOrEmpty(dr["DataRow_Id"].ToString()))
                    {
                        if (!string.IsNullOrEmpty(dr["DataRow_Id"].ToString()))
                        {
                            switch (dr["ColId"].ToString())
                            {
                                // Example: cells 1="Cash" and 2="500.00" give Cash = 500, while
                                // cells 1="Sales" and 3="1200" give Sales = -1200. A repeated
                                // account name keeps a single entry, and its value is overwritten
                                // by the later row.
                                case "1":
                                    key = dr["value"].ToString();
                                    if (!test.ContainsKey(key))
                                    {
                                        test.Add(key, 0.0);
                                    }
                                    break;
                                case "2":
                                    double debit = 0.0;
                                    // If the text does not parse, TryParse sets debit to 0, so a
                                    // blank amount stores 0.
                                    double.TryParse(dr["value"].ToString(), out debit);
                                    test[key] = debit;
                                    break;
                                case "3":
                                    double credit = 0.0;
                                    double.TryParse(dr["value"].ToString(), out credit);
                                    // Credits are negated, so adding up all the values gives the
                                    // net of debits minus credits. If a row carries both a debit
                                    // and a credit, whichever cell comes later overwrites the
                                    // other.
                                    test[key] = (0 - credit);
                                    break;
                            }
                        }
                    }
                }
            }
            return test;
        }
        public static Dictionary<string, QuickBooksLedgerTransactionsItem> GeneralLedgerReport(string qbFilePath, DateTime fromDate, DateTime toDate)
        {
            // Maps each DataRow_Id that ReadXml assigned to the ledger item built from that row's
            // cells. The items themselves are created through the ledgers collection.
            Dictionary<string, QuickBooksLedgerTransactionsItem> tests = new Dictionary<string, QuickBooksLedgerTransactionsItem>();
            QuickBooksLedgerTransactionsCollection ledgers = new QuickBooksLedgerTransactionsCollection();

            StringBuilder xmlMinimalRequest = new StringBuilder();
            xmlMinimalRequest.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            xmlMinimalRequest.AppendLine("<?qbxml version=\"11.0\"?>");
            xmlMinimalRequest.AppendLine("<QBXML>");
            xmlMinimalRequest.AppendLine("    <QBXMLMsgsRq onError=\"stopOnError\">");
            xmlMinimalRequest.AppendLine("        <GeneralDetailReportQueryRq>");
            xmlMinimalRequest.AppendLine("            <GeneralDetailReportType>GeneralLedger</GeneralDetailReportType>");
            xmlMinimalRequest.AppendLine("            <ReportPeriod>");
            xmlMinimalRequest.AppendLine("                <FromReportDate>" + fromDate.ToString("yyyy-MM-dd") + "</FromReportDate>");
            xmlMinimalRequest.AppendLine("                <ToReportDate>" + toDate.ToString("yyyy-MM-dd") + "</ToReportDate>");
            xmlMinimalRequest.AppendLine("            </ReportPeriod>");
            xmlMinimalRequest.AppendLine("        </GeneralDetailReportQueryRq>");
            xmlMinimalRequest.AppendLine("    </QBXMLMsgsRq>");
            xmlMinimalRequest.AppendLine("</QBXML>");
            Qbobject qb = new Qbobject();
            StringBuilder cs = new StringBuilder();
            cs.Append("ApplicationName=\"Jalravia\" ");
            cs.Append("CompanyFile=\"" + qbFilePath + "\" ");
            qb.QBConnectionString = cs.ToString();
            string replyXML = qb.SendRawXML(xmlMinimalRequest.ToString());
            DataSet ds = new DataSet();
            System.IO.StringReader fs = new System.IO.StringReader(replyXML);
            ds.ReadXml(fs);

            // Each field position stays 0 if ColDesc has no column of that type. If several
            // positions are 0, the first matching branch of the chain below takes a cell whose
            // ColId is "0".
            int transDatePos = 0;
            int namePos = 0;
            int refPos = 0;
            int transAmountPos = 0;
            // Without ColDesc the columns cannot be identified, so the method returns an empty
            // dictionary.
            if (ds.Tables["ColDesc"] != null)
            {
                Dictionary<string, string> accounts = new Dictionary<string, string>();
                if (ds.Tables["RowData"] != null)
                {
                    // Records the RowData value for each data row; only the first value per
                    // DataRow_Id is kept, and it becomes the item's Account below.
                    foreach (DataRow dr in ds.Tables["RowData"].Rows)
                    {
                        string id = dr["DataRow_Id"].ToString();
                        if (!string.IsNullOrEmpty(id))
                        {
                            string account = dr["value"].ToString();
                            if (!accounts.ContainsKey(id))
                            {
                                accounts.Add(id, account);
                            }
                        }
                    }
                }

                foreach (DataRow dr in ds.Tables["ColDesc"].Rows)
                {
                    // ColDesc names its id column colID, while the cells below use ColId.
                    string idval = dr["colID"].ToString();
                    int idvalue = 0;
                    int.TryParse(idval, out idvalue);
                    // Example: a ColDesc row with colID "2" and ColType "Date" sets transDatePos
                    // to 2, so every cell with ColId "2" fills TransactionDate. Column types other
                    // than the four listed here are ignored.
                    switch (dr["ColType"].ToString())
                    {
                        case "Date":
                            transDatePos = idvalue;
                            break;
                        case "RefNumber":
                            refPos = idvalue;
                            break;
                        case "Name":
                            namePos = idvalue;
                            break;
                        case "Amount":
                            transAmountPos = idvalue;
                            break;
                    }
                }

                if (ds.Tables["ColData"] != null)
                {
                    DataTable tbl = ds.Tables["ColData"];
                    foreach (DataRow dr in tbl.Rows)
                    {
                        if (!string.IsNullOrEmpty(dr["DataRow_Id"].ToString()))
                        {
                            string rowId = dr["DataRow_Id"].ToString();
                            if (!string.IsNullOrEmpty(rowId))
                            {
                                QuickBooksLedgerTransactionsItem item;
                                // The first cell seen for a row creates its item and attaches the
                                // account. Later cells of the same row fill in further fields of
                                // that same item.
                                if (!tests.TryGetValue(rowId, out item))
                                {
                                    item = ledgers.Items.AddNew();
                                    string account;
                                    if (accounts.TryGetValue(rowId, out account))
                                    {
                                        item.Account = account;
                                    }
                                    tests.Add(rowId, item);
                                }

                                string gld = dr["ColId"].ToString();
                                // Positions are compared as strings, so the cell's ColId text must
                                // match the number exactly. If two types share a position, the
                                // branch that comes earlier wins.
                                if (gld == transDatePos.ToString())
                                {
                                    string tstr = dr["value"].ToString();
                                    DateTime tdate = DateTime.Now;
                                    // If the text does not parse, TryParse sets tdate to
                                    // DateTime.MinValue, overwriting the DateTime.Now it started
                                    // with, and that is the value stored.
                                    DateTime.TryParse(tstr, out tdate);
                                    item.TransactionDate = tdate;
                                }
                                else if (gld == refPos.ToString())
                                {
                                    string rstr = dr["value"].ToString();
                                    item.Reference = rstr;
                                }
                                else if (gld == namePos.ToString())
                                {
                                    string nstr = dr["value"].ToString();
                                    item.Description = nstr;
                                }
                                else if (gld == transAmountPos.ToString())
                                {
                                    double transAmt = 0.0;
                                    // Text that does not parse leaves Amount at 0.
                                    double.TryParse(dr["value"].ToString(), out transAmt);
                                    item.Amount = transAmt;
                                }                               
                            }
                        }
                    }
                }
            }
            // Rows for which only RowData existed and no ColData cells did get no item.
            return tests;
        }
    }
}
