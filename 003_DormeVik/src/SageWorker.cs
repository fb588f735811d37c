/*
 * Imports trial balance figures for one tax year from the Sage accounting web API into the local
 * trial balance store. ConfigureRestSharpHelper sets up the shared static RestSharpHelper before
 * each request. ValidateUser lists the companies a login can see. Import fetches the trial balance
 * for the chosen company, sorts accounts into updates and new rows by tax year and name, saves
 * both and then calls TrialBalanceTools.PersistAccounts.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using DormeVik.Classes;
using DormeVik.Extensions;
using DormeVik.Sage;
using DormeVik.Sage.Helpers;
using DormeVik.Sage.Models;
using DormeVik.ToolClasses;
using DranoVex.Views;
using RestSharp;
using SpreadsheetGear;
using AuditItem = DranoVex.Views.AuditItem;
using DocumentItem = DranoVex.Views.DocumentItem;
using FirmItem = DranoVex.Views.FirmItem;
using TaskItem = DranoVex.Views.TaskItem;
using TrialBalanceItem = DranoVex.Views.TrialBalanceItem;
using TrialBalanceCollection = DranoVex.Views.TrialBalanceCollection;
using TaxYearCollection = DranoVex.Views.TaxYearCollection;
using UserItem = DranoVex.Views.UserItem;

namespace DormeVik
{
    public class SageWorker : BaseWorker
    {
        #region サージ

        /// <summary>
        /// The base URL comes from application settings. Credentials are set only when both email
        /// and password are non-empty, and the company id only when companySeq is above zero, so
        /// ValidateUser's call with 0 sets no company here.
        /// </summary>
        private static void ConfigureRestSharpHelper(string email, string password, int companySeq)
        {
            RestSharpHelper.SetBaseUrl(baseUrl: Properties.Settings.Default.DormeVik_Sage_Accounting);
            RestSharpHelper.SetApiKey(apiKey: "{YOUR-SAGE-API-KEY}");

            if (!string.IsNullOrEmpty(value: email) && !string.IsNullOrEmpty(value: password))
            {
                RestSharpHelper.SetAuthentication(username: email, password: password);    
            }
            
            if (companySeq > 0)
            {
                RestSharpHelper.SetCompanyId(companyId: companySeq);    
            }            
        }

        public static List<Company> ValidateUser(string email, string password)
        {
            List<Company> companies = new List<Company>();
            
            ConfigureRestSharpHelper(email: email, password: password, companySeq: 0);
            

            IRestResponse<MetaDataResponse<Company>> resultResponse = RestSharpHelper.ExecuteRequest<MetaDataResponse<Company>>(request: RestSharpHelper.CreateRequest(resource: "/Company/Get", method: Method.GET));

            // A response with null Data or Results yields an empty list.
            if (resultResponse.Data != null && resultResponse.Data.Results != null)
            {
                foreach (Company company in resultResponse.Data.Results)
                {
                    companies.Add(item: company);
                }
            }
            
            
            return companies;
        }
        
        public static bool Import(ConnectionInformation connectionInformation, string email, string password, int companySeq, DateTime taxYearEndDate, int taxYear)
        {

            ConfigureRestSharpHelper(email: email, password: password, companySeq: companySeq);

            // The period ends on the end date's month and day in taxYear and starts the day after
            // that date one year earlier: taxYear 2023 with an end date of 31 March gives 1 April
            // 2022 to 31 March 2023. For 29 February in a non-leap taxYear this constructor
            // throws, and because it sits outside the try block the exception reaches the caller
            // unlogged.
            DateTime toDate = new DateTime(year: taxYear, month: taxYearEndDate.Month, day: taxYearEndDate.Day);
            DateTime fromDate = toDate.AddDays(value: 1).AddYears(value: -1);

            toDate = toDate.Date + new TimeSpan(23, 59, 59);

            bool displayReportingGroupDetail = false;

            try
            {

                // Answering Yes sends DisplayReportingGroupDetail as true; No leaves it false.
                if (MessageBox.Show(text: "Would you like to import Grouped Accounts as a single account?",
                        caption: "Importing Grouped Accounts", buttons: MessageBoxButtons.YesNo) ==
                    DialogResult.Yes)
                {
                    displayReportingGroupDetail = true;
                }

                IRestResponse<List<TrialBalance>> trialBalanceResponse =
                    RestSharpHelper.ExecuteRequest<List<TrialBalance>>(request: RestSharpHelper.CreateRequest(
                        resource: "/TrialBalance/Export", method: Method.POST, new TrialBalanceRequestModel()
                        {
                            FromDate = fromDate.ToString(format: "yyyy-MM-dd"),
                            ToDate = toDate.ToString(format: "yyyy-MM-dd"),
                            DisplayReportingGroupDetail = displayReportingGroupDetail,
                            ShowMovement = false,
                            Comparative = false
                        }));

                if (trialBalanceResponse != null && trialBalanceResponse.Data != null)
                {
                    TrialBalanceCollection database = new TrialBalanceCollection();
                    database.ReadItems(taxYear: taxYear, connectionInformation: connectionInformation);

                    Dictionary<string, TrialBalanceItem> taxYearAccountDictionary = database.AsTaxYearAccountDictionary();

                    TrialBalanceCollection updateCollection = new TrialBalanceCollection();
                    TrialBalanceCollection createCollection = new TrialBalanceCollection();
                    
                    foreach (TrialBalance sageAccount in trialBalanceResponse.Data)
                    {
                        // A positive credit wins and is negated; otherwise the debit is used.
                        // Credit 150 gives -150, and Debit 80 with Credit 0 gives 80. When both
                        // are positive, only the credit counts.
                        double openingBalance = 0;
                        
                        if (sageAccount.Credit > 0)
                        {
                            openingBalance = Convert.ToDouble(value: (0 - sageAccount.Credit));
                        }
                        else
                        {
                            openingBalance = Convert.ToDouble(value: sageAccount.Debit);
                        }


                        // Keys take the form "taxYear,Name", for example "2023,Sales". A match
                        // updates the stored item's OpeningBalance in place and queues it for
                        // update; otherwise a new item uses the Sage name for both AccountNo and
                        // Name.
                        if (taxYearAccountDictionary.ContainsKey(key: taxYear + "," + sageAccount.Name))
                        {
                            TrialBalanceItem updateItem = taxYearAccountDictionary[key: taxYear + "," + sageAccount.Name];
                            updateItem.OpeningBalance = Convert.ToDecimal(value: openingBalance);
                            updateCollection.Items.Add(item: updateItem);
                        }
                        else
                        {
                            TrialBalanceItem createItem = new TrialBalanceItem
                            {
                                TaxYear = taxYear,
                                AccountNo = sageAccount.Name,
                                Name = sageAccount.Name,
                                OpeningBalance = Convert.ToDecimal(value: openingBalance)
                            };
                            
                            createCollection.Items.Add(item: createItem);

                        }
                    }
                    
                    // New items are written before existing ones are updated, and PersistAccounts
                    // runs last with false and an empty list.
                    createCollection.CreateItems(connectionInformation: connectionInformation);
                    updateCollection.UpdateItems(connectionInformation: connectionInformation);

                    TrialBalanceTools.PersistAccounts(connectionInformation, taxYear, false, new List<int>());
                    
                    return true;
                }


                // A null response or null Data returns false without touching the database. Any
                // exception is logged against the connection and also returns false.
                return false;
            }
            catch (Exception e)
            {
                e.Log(connectionInformation: connectionInformation);
                return false;
            }
        }

        #endregion
    }
}
