/*
 * Reads and writes a company's settings, which are kept as Setting/Value string rows in a
 * CompanySettingCollection and mirrored in a global in-memory collection. GetCompanySettings maps
 * those rows onto a typed CompanySettingsClass by name. UpdateCompanySettings converts each typed
 * property back to text and writes only the values that differ from the stored ones. Single reads
 * go through GetCompanySetting, and single writes go through the string overload of
 * UpdateCompanySetting. API connections bypass the local rows: Framework and Methodology come from
 * the global client, and bulk saves go to a cloud worker. MigrateCompanySettings builds the rows
 * from the first CompanySetup record by reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DormeVik.Classes;
using DormeVik.Extensions;
using DormeVik.ToolClasses;
using DranoVex.Structures;
using DranoVex.Views;
using Globals = DormeVik.DXD;

namespace DormeVik
{
   /// <summary>
   /// Declares no fields of its own; the shared state it relies on lives in Globals.CLIENT and
   /// Globals.COLLECTIONS, so results can depend on which client is currently loaded as well as on
   /// the connection passed in.
   /// </summary>
   public class CompanySettingsWorker : BaseWorker
   {
      /// <summary>
      /// Returns the company's framework name. The lookup order is the global client object for API
      /// connections, then the single-setting reader, then a freshly read settings collection, and
      /// finally overrideFramework. The override is also what any exception during the lookup
      /// yields, and an empty string comes back when no override is given and nothing is stored.
      /// </summary>
      public static string GetFramework(ConnectionInformation connectionInformation, string overrideFramework = "")
      {
         // API connections never touch the local settings rows; the value cached on
         // Globals.CLIENT.COMPANY_SETTINGS is returned as is, so it is only as current as that
         // object and overrideFramework is ignored.
         if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
         {
            return Globals.CLIENT.COMPANY_SETTINGS.Framework;
         }

         string retVal;
         try
         {
            // GetCompanySetting answers either from the global in-memory collection or from
            // CompanySetupWorker, depending on whether this connection is the current client's; a
            // null, empty or whitespace-only answer falls through to the direct read below.
            var result = GetCompanySetting(connectionInformation, "Framework");
            if (!string.IsNullOrWhiteSpace(result))
            {
               retVal = result;
            }
            else
            {
               // Second lookup against rows read straight from storage through this connection,
               // covering a blank answer from whichever source GetCompanySetting used.
               var companySettingCollection = new CompanySettingCollection();
               companySettingCollection.ReadItems(connectionInformation);
               if (companySettingCollection.Items.Count > 0)
               {
                  // Any followed by FirstOrDefault on the same predicate guarantees a match, so
                  // .Value is never read from null; when several rows share the name, the first in
                  // collection order wins. A matching row whose Value is empty is returned as
                  // empty and is not replaced by the override.
                  if (companySettingCollection.Items.Any(y => y.Setting == "Framework"))
                  {
                     retVal = companySettingCollection.Items.FirstOrDefault(x => x.Setting == "Framework").Value;
                  }
                  else retVal = overrideFramework;
               }
               else retVal = overrideFramework;
            }
         }
         catch
         {
            // Catches every exception, including a failed database read, and falls back to the
            // override, so callers never see an error from this method, only a possibly empty
            // string.
            retVal = overrideFramework;
         }

         return retVal;
      }

      /// <summary>
      /// Same lookup chain as GetFramework, applied to the Methodology setting; overrideMethodology
      /// has no default here, so callers must always supply the fallback.
      /// </summary>
      public static string GetMethodology(ConnectionInformation connectionInformation, string overrideMethodology)
      {
         // API connections return the value held on the global client settings object and ignore
         // the override.
         if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
         {
            return Globals.CLIENT.COMPANY_SETTINGS.Methodology;
         }

         string retVal;
         try
         {
            // Null, empty or whitespace-only results fall through to a direct read of the stored
            // rows.
            var result = GetCompanySetting(connectionInformation, "Methodology");
            if (!string.IsNullOrWhiteSpace(result))
            {
               retVal = result;
            }
            else
            {
               // Direct read of the rows through this connection; as in GetFramework, an existing
               // row with an empty value wins over the override.
               var companySettingCollection = new CompanySettingCollection();
               companySettingCollection.ReadItems(connectionInformation);
               if (companySettingCollection.Items.Count > 0)
               {
                  if (companySettingCollection.Items.Any(y => y.Setting == "Methodology"))
                  {
                     retVal = companySettingCollection.Items.FirstOrDefault(x => x.Setting == "Methodology")
                        .Value;
                  }
                  else retVal = overrideMethodology;
               }
               else retVal = overrideMethodology;
            }
         }
         catch
         {
            // Any exception during either read yields the override rather than propagating to the
            // caller.
            retVal = overrideMethodology;
         }

         return retVal;
      }

      /// <summary>
      /// Stores the framework either as a name/value setting or on the first CompanySetup record.
      /// Which one depends on whether a non-blank Framework setting can already be read, so a row
      /// whose stored value is empty counts as absent and the CompanySetup record is written
      /// instead. Unlike the getters, this method catches no exception.
      /// </summary>
      public static void SetFramework(ConnectionInformation connectionInformation, string framework)
      {
         var result = GetCompanySetting(connectionInformation, "Framework");
         if (!string.IsNullOrWhiteSpace(result))
         {
            // Existing setting: updated through the global collection and persisted with
            // UpdateItem, or created there if the global collection lacks the row.
            UpdateCompanySetting(connectionInformation, "Framework", framework);
         }
         else
         {
            // No readable setting: the value goes onto the first CompanySetup record. When that
            // collection is empty nothing is assigned, yet UpdateItems is still called on the
            // empty collection.
            var companySetupCollection = new CompanySetupCollection();
            companySetupCollection.ReadItems(connectionInformation);
            if (companySetupCollection.Items.Count > 0)
            {
               // Only index 0 is written; any further CompanySetup records keep their previous
               // framework.
               companySetupCollection.Items[0].Framework = framework;
            }

            companySetupCollection.UpdateItems(connectionInformation);
         }
      }

      /// <summary>
      /// Methodology counterpart of SetFramework with the same branch rule: a non-blank existing
      /// setting is updated in place, otherwise the first CompanySetup record is changed and saved.
      /// </summary>
      public static void SetMethodology(ConnectionInformation connectionInformation, string methodology)
      {
         var result = GetCompanySetting(connectionInformation, "Methodology");
         if (!string.IsNullOrWhiteSpace(result))
         {
            UpdateCompanySetting(connectionInformation, "Methodology", methodology);
         }
         else
         {
            var companySetupCollection = new CompanySetupCollection();
            companySetupCollection.ReadItems(connectionInformation);
            if (companySetupCollection.Items.Count > 0)
            {
               companySetupCollection.Items[0].Methodology = methodology;
            }

            companySetupCollection.UpdateItems(connectionInformation);
         }
      }

      /// <summary>
      /// Returns the creation date as a yyyy/MM/dd string. It returns an empty string when the
      /// setting is missing or blank, when the value fits neither accepted pattern, or when the
      /// read throws. Unlike GetDateOfSignature, there is no fallback to the CompanySetup record.
      /// </summary>
      public static string GetDateOfCreation(ConnectionInformation connectionInformation)
      {
         var dt = new DateTime();
         string result;
         var retVal = string.Empty;
         try
         {
            // The stored text is expected to carry a time part, which is how the DateTime overload
            // of UpdateCompanySetting writes it, for example when UpdateCompanySettingsAfterCreate
            // stores DateTime.Now.
            result = GetCompanySetting(connectionInformation, "DateOfCreation");
            if (!string.IsNullOrEmpty(result))
            {
               // Year-first pattern, tried before the day-first one. With InvariantCulture the
               // slash and colon in the pattern match those literal characters, so "2023/02/28
               // 14:05:00" parses to 28 February 2023. A value without a time part fails both
               // patterns and leaves the result empty.
               if (DateTime.TryParseExact(result, "yyyy/MM/dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture,
                  System.Globalization.DateTimeStyles.None, out dt))
               {
                  // ToString with a custom pattern and no culture argument substitutes the current
                  // culture's date separator for each slash in the output.
                  retVal = dt.ToString("yyyy/MM/dd");
               }
               else if (DateTime.TryParseExact(result, "dd/MM/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture,
                  System.Globalization.DateTimeStyles.None, out dt))
               {
                  retVal = dt.ToString("yyyy/MM/dd");
               }
            }
         }
         catch
         {
            // Exceptions from the read are swallowed and reported as an empty string.
            retVal = string.Empty;
         }

         return retVal;
      }

      /// <summary>
      /// Returns the signature date as a yyyy/MM/dd string. It reads the name/value setting first
      /// and, only when that is null or empty, the DateOfSignature property of the first
      /// CompanySetup record. Any exception yields an empty string.
      /// </summary>
      public static string GetDateOfSignature(ConnectionInformation connectionInformation)
      {
         var retVal = string.Empty;
         string result;
         try
         {
            result = GetCompanySetting(connectionInformation, "DateOfSignature");
            // A non-empty value that fits neither pattern returns empty; the CompanySetup fallback
            // runs only when the setting itself is null or empty.
            if (!string.IsNullOrEmpty(result))
            {
               // Same two patterns as GetDateOfCreation, year-first before day-first; dt is
               // declared here and reused by the second attempt.
               if (DateTime.TryParseExact(result, "yyyy/MM/dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture,
                  System.Globalization.DateTimeStyles.None, out var dt))
               {
                  retVal = dt.ToString("yyyy/MM/dd");
               }
               else if (DateTime.TryParseExact(result, "dd/MM/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture,
                  System.Globalization.DateTimeStyles.None, out dt))
               {
                  retVal = dt.ToString("yyyy/MM/dd");
               }
            }
            else
            {
               // Fallback source when no setting value is stored. If the CompanySetup collection
               // is empty, the method ends with an empty string.
               var companySetupCollection = new CompanySetupCollection();
               companySetupCollection.ReadItems(connectionInformation);
               if (companySetupCollection.Items.Count > 0)
               {
                  var value = companySetupCollection.Items[0].DateOfSignature;
                  // Returns directly rather than through retVal, formatting the record's value
                  // with the same yyyy/MM/dd pattern the parsed branches produce.
                  return value.ToString("yyyy/MM/dd");
               }
            }
         }
         catch
         {
            retVal = string.Empty;
         }

         return retVal;
      }

      /// <summary>
      /// Removes the name/value settings store. The CompanySettings table is dropped first, and
      /// then Version rows numbered 80 or higher are deleted. The two commands are issued as
      /// separate calls, one after the other.
      /// </summary>
      public static void UndoCompanySettingsConversion(ConnectionInformation connectionInformation)
      {
         ExecuteCommand(connectionInformation, "DROP TABLE CompanySettings;");
         ExecuteCommand(connectionInformation,
            "DELETE FROM Version WHERE Version >= 80;");
      }

      /// <summary>
      /// Returns true only when the FinancialsPlus setting parses as a boolean true. bool.TryParse
      /// accepts "True" or "true", with surrounding whitespace, which covers the "True" written by
      /// the bool overload of UpdateCompanySetting. A missing setting comes back as an empty
      /// string, fails to parse and leaves retVal false.
      /// </summary>
      public static bool GetFinancialsPlus(ConnectionInformation connectionInformation)
      {
         bool.TryParse(GetCompanySetting(connectionInformation, "FinancialsPlus"), out var retVal);
         return retVal;
      }

      /// <summary>
      /// Reads all setting rows through the connection, bypassing the global collection, and maps
      /// them with the overload below.
      /// </summary>
      public static CompanySettingsClass GetCompanySettings(ConnectionInformation connectionInformation)
      {
         var companySettingCollection = new CompanySettingCollection();
         companySettingCollection.ReadItems(connectionInformation);
         return GetCompanySettings(companySettingCollection);
      }

      /// <summary>
      /// Builds a typed settings object from the rows. Each name is matched against the switch,
      /// names with no case are ignored, and properties whose name is absent keep whatever a new
      /// CompanySettingsClass starts with. Some Parse extension calls are given an explicit
      /// argument such as 12, 5, 1m or true, while others use the parameterless form; how each
      /// treats empty or unreadable text is decided by those extensions.
      /// </summary>
      public static CompanySettingsClass GetCompanySettings(CompanySettingCollection companySettingCollection)
      {
         var retVal = new CompanySettingsClass();
         // The rows are viewed as a name-to-value dictionary, so each name is handled at most once
         // per call.
         foreach (var item in companySettingCollection.AsCompanySettingsValueDictionary())
         {
            // A switch on a string compares ordinally and case-sensitively, so a row stored as
            // "framework" instead of "Framework" is skipped.
            switch (item.Key)
            {
               case "AccountingPeriod":
                  // For integer settings, AccountingPeriod and PreviousAccountingPeriod pass 12.
                  // NumberOfDetailedIS passes 5. The Prior2 to Prior4 periods, YearsToReportOn and
                  // the XBRL counts use the parameterless ParseInt.
                  retVal.AccountingPeriod = item.Value.ParseInt(12);
                  break;

               case "AfrikaansFinancials":
                  // Boolean settings pass either false or true to ParseBool. The automatic page,
                  // rounding, letterhead, sidebar and foreign currency flags pass true, and most
                  // others pass false.
                  retVal.AfrikaansFinancials = item.Value.ParseBool(false);
                  break;

               case "AGMDate":
                  // Date settings go through ParseDateTimeExact; the values written by this
                  // class's DateTime overloads use the yyyy/MM/dd HH:mm:ss pattern.
                  retVal.AGMDate = item.Value.ParseDateTimeExact();
                  break;

               case "ApprovalDate":
                  retVal.ApprovalDate = item.Value.ParseDateTimeExact();
                  break;

               case "AuditorsOverride":
                  retVal.AuditorsOverride = item.Value;
                  break;

               case "AdditionalProfessionals":
                  retVal.AdditionalProfessionals = item.Value;
                  break;

               case "AutomaticPageBreaks":
                  retVal.AutomaticPageBreaks = item.Value.ParseBool(true);
                  break;

               case "AutomaticPageOrientation":
                  retVal.AutomaticPageOrientation = item.Value.ParseBool(true);
                  break;

               case "AutomaticPrintArea":
                  retVal.AutomaticPrintArea = item.Value.ParseBool(true);
                  break;

               case "Bankers":
                  retVal.Bankers = item.Value;
                  break;

               case "CompanyName":
                  retVal.CompanyName = item.Value;
                  break;

               case "CurrencyRounding":
                  retVal.CurrencyRounding = item.Value;
                  break;

               case "CurrencySymbol":
                  retVal.CurrencySymbol = item.Value;
                  break;

               case "CurrentRounding":
                  retVal.CurrentRounding = item.Value.ParseBool(true);
                  break;

               case "CurrentYearOverrideDate":
                  retVal.CurrentYearOverrideDate = item.Value.ParseDateTimeExact();
                  break;

               case "DateOfSignature":
                  retVal.DateOfSignature = item.Value.ParseDateTimeExact();
                  break;

               case "AdditionalProfessionalsDateOfSignature":
                  retVal.AdditionalProfessionalsDateOfSignature = item.Value.ParseDateTimeExact();
                  break;

               case "DisclosureType":
                  retVal.DisclosureTypeId = item.Value;
                  break;

               case "EntityType":
                  retVal.EntityType = item.Value;
                  break;

               case "FileGUID":
                  retVal.FileGUID = item.Value;
                  break;

               case "FirmType":
                  retVal.FirmType = item.Value;
                  break;

               case "AdditionalProfessionalsFirmType":
                  retVal.AdditionalProfessionalsFirmType = item.Value;
                  break;

               case "Framework":
                  retVal.Framework = item.Value;
                  break;

               case "Locale":
                  retVal.Locale = item.Value;
                  // The Arabic-script name of the language is normalised to "Arabic", so code
                  // reading Locale only needs to compare against the English word.
                  // MigrateCompanySettings writes "Arabic" directly.
                  if (retVal.Locale == "العربية")
                     retVal.Locale = "Arabic";
                  break;

               case "ManagementAccounts":
                  retVal.ManagementAccounts = item.Value.ParseBool(false);
                  break;

               case "Materiality":
                  // Decimal settings such as Materiality, NetIncome, VATRate and the tax rates use
                  // ParseDecimal without an argument, while the six foreign currency rates below
                  // pass 1m.
                  retVal.Materiality = item.Value.ParseDecimal();
                  break;

               case "Methodology":
                  retVal.Methodology = item.Value;
                  break;

               case "MonthlyJournals":
                  retVal.MonthlyJournals = item.Value.ParseBool(false);
                  break;

               case "NatureOfBusiness":
                  retVal.NatureOfBusiness = item.Value;
                  break;

               case "NetIncome":
                  retVal.NetIncome = item.Value.ParseDecimal();
                  break;

               case "OverrideDates":
                  retVal.OverrideDates = item.Value.ParseBool(false);
                  break;

               case "ParentEnterprise":
                  retVal.ParentEnterprise = item.Value;
                  break;

               case "UltimateParentEnterprise":
                  retVal.UltimateParentEnterprise = item.Value;
                  break;

               case "PlaceOfSignature":
                  retVal.PlaceOfSignature = item.Value;
                  break;

               case "PreviousAccountingPeriod":
                  retVal.PreviousAccountingPeriod = item.Value.ParseInt(12);
                  break;

               case "Prior2Rounding":
                  retVal.Prior2Rounding = item.Value.ParseBool(true);
                  break;

               case "PriorRounding":
                  retVal.PriorRounding = item.Value.ParseBool(true);
                  break;

               case "PriorRoundingType":
                  retVal.PriorRoundingType = item.Value;
                  break;

               case "PriorYearEndDate":
                  retVal.PriorYearEndDate = item.Value.ParseDateTimeExact();
                  break;

               case "PriorYearOverrideDate":
                  retVal.PriorYearOverrideDate = item.Value.ParseDateTimeExact();
                  break;

               case "RegistrationNo":
                  retVal.RegistrationNo = item.Value;
                  break;

               case "ReportingAsOverride":
                  retVal.ReportingAsOverride = item.Value;
                  break;

               case "AdditionalProfessionalsReportingAs":
                  retVal.AdditionalProfessionalsReportingAs = item.Value;
                  break;

               case "ReportLetterhead":
                  retVal.ReportLetterhead = item.Value.ParseBool(true);
                  break;

               case "RetainedIncomeAccount":
                  retVal.RetainedIncomeAccount = item.Value;
                  break;

               case "RoundingType":
                  retVal.RoundingType = item.Value;
                  break;

               case "Secretaries":
                  retVal.Secretaries = item.Value;
                  break;

               case "ShowSideBar":
                  retVal.ShowSideBar = item.Value.ParseBool(true);
                  break;

               case "TaxNumber":
                  retVal.TaxNumber = item.Value;
                  break;

               case "PAYE":
                  // Some stored names differ from their properties: PAYE, SDL and UIF fill the
                  // matching Number properties, and ForeignCurrencyRateDescription fills
                  // ForeignCurrencyDescription. UpdateCompanySettings writes the same stored
                  // names, so both sides must be renamed together.
                  retVal.PAYENumber = item.Value;
                  break;

               case "SDL":
                  retVal.SDLNumber = item.Value;
                  break;

               case "UIF":
                  retVal.UIFNumber = item.Value;
                  break;

               case "ClientCode":
                  retVal.ClientCode = item.Value;
                  break;

               case "ForeignCurrencyEnabled":
                  retVal.ForeignCurrencyEnabled = item.Value.ParseBool(true);
                  break;

               case "ForeignCurrencySymbol":
                  retVal.ForeignCurrencySymbol = item.Value;
                  break;

               case "ForeignCurrencyRateDescription":
                  retVal.ForeignCurrencyDescription = item.Value;
                  break;

               case "ForeignCurrencySpotRate":
                  // The spot and average rates for the current year and the two prior years all
                  // pass 1m as their ParseDecimal argument.
                  retVal.ForeignCurrencySpotRate = item.Value.ParseDecimal(1m);
                  break;

               case "ForeignCurrencyAverageRate":
                  retVal.ForeignCurrencyAverageRate = item.Value.ParseDecimal(1m);
                  break;

               case "ForeignCurrencyPriorSpotRate":
                  retVal.ForeignCurrencyPriorSpotRate = item.Value.ParseDecimal(1m);
                  break;

               case "ForeignCurrencyPriorAverageRate":
                  retVal.ForeignCurrencyPriorAverageRate = item.Value.ParseDecimal(1m);
                  break;

               case "ForeignCurrencyPrior2SpotRate":
                  retVal.ForeignCurrencyPrior2SpotRate = item.Value.ParseDecimal(1m);
                  break;

               case "ForeignCurrencyPrior2AverageRate":
                  retVal.ForeignCurrencyPrior2AverageRate = item.Value.ParseDecimal(1m);
                  break;

               case "TemplateType":
                  retVal.TemplateType = item.Value;
                  break;

               case "ThousandRounding":
                  retVal.ThousandRounding = item.Value.ParseBool(false);
                  break;

               case "TradingAs":
                  retVal.TradingAs = item.Value;
                  break;

               case "VATNumber":
                  retVal.VATNumber = item.Value;
                  break;

               case "VATRate":
                  retVal.VATRate = item.Value.ParseDecimal();
                  break;

               case "YearsToReportOn":
                  retVal.YearsToReportOn = item.Value.ParseInt();
                  break;

               case "TaxRate":
                  retVal.TaxRate = item.Value.ParseDecimal();
                  break;

               case "TaxRatePrior":
                  retVal.TaxRatePrior = item.Value.ParseDecimal();
                  break;

               case "TaxRatePrior2":
                  retVal.TaxRatePrior2 = item.Value.ParseDecimal();
                  break;

               case "TaxRatePrior3":
                  retVal.TaxRatePrior3 = item.Value.ParseDecimal();
                  break;

               case "TaxRatePrior4":
                  retVal.TaxRatePrior4 = item.Value.ParseDecimal();
                  break;

               case "YearEndDate":
                  retVal.YearEndDate = item.Value.ParseDateTimeExact();
                  break;

               case "YearStartDate":
                  retVal.YearStartDate = item.Value.ParseDateTimeExact();
                  break;

               case "Prior2YearEndDate":
                  retVal.Prior2YearEndDate = item.Value.ParseDateTimeExact();
                  break;

               case "Prior3YearEndDate":
                  retVal.Prior3YearEndDate = item.Value.ParseDateTimeExact();
                  break;

               case "Prior4YearEndDate":
                  retVal.Prior4YearEndDate = item.Value.ParseDateTimeExact();
                  break;

               case "PriorYearStartDate":
                  retVal.PriorYearStartDate = item.Value.ParseDateTimeExact();
                  break;

               case "Prior2YearStartDate":
                  retVal.Prior2YearStartDate = item.Value.ParseDateTimeExact();
                  break;

               case "Prior3YearStartDate":
                  retVal.Prior3YearStartDate = item.Value.ParseDateTimeExact();
                  break;

               case "Prior4YearStartDate":
                  retVal.Prior4YearStartDate = item.Value.ParseDateTimeExact();
                  break;

               case "Prior2AccountingPeriod":
                  retVal.Prior2AccountingPeriod = item.Value.ParseInt();
                  break;

               case "Prior3AccountingPeriod":
                  retVal.Prior3AccountingPeriod = item.Value.ParseInt();
                  break;

               case "Prior4AccountingPeriod":
                  retVal.Prior4AccountingPeriod = item.Value.ParseInt();
                  break;

               case "HeadingCase":
                  retVal.HeadingCase = item.Value;
                  break;

               case "SignatureDate":
                  retVal.SignatureDate = item.Value;
                  break;

               case "AddressPlacement":
                  retVal.AddressPlacement = item.Value;
                  break;

               case "ReferAnnual":
                  retVal.ReferAnnual = item.Value.ParseBool(false);
                  break;

               case "TypeOfTrust":
                  retVal.TypeOfTrust = item.Value;
                  break;

               case "AdditionalProfessionalsDesignation":
                  retVal.AdditionalProfessionalsDesignation = item.Value;
                  break;

               case "ProfessionalsDesignation":
                  retVal.ProfessionalsDesignation = item.Value;
                  break;

               case "FirmPrintLocation":
                  retVal.FirmPrintLocation = item.Value;
                  break;

               case "AdditionalProfessionalsRole":
                  retVal.AdditionalProfessionalsRole = item.Value;
                  break;

               #region XBRL Settings

               // XBRL names fill the nested XBRLSettings object, which must already be non-null on
               // a new CompanySettingsClass for these assignments to run. The long names here must
               // match the strings UpdateCompanySettings writes, character for character.
               case "TypeOfCompany":
                  retVal.XBRLSettings.TypeOfCompany = item.Value;
                  break;

               case "AFSAudited":
                  retVal.XBRLSettings.AnnualFinancialStatementsAudited = item.Value.ParseBool(false);
                  break;

               case "AFSInternallyCompiled":
                  retVal.XBRLSettings.AnnualFinancialStatementsInternallyCompiled = item.Value.ParseBool(false);
                  break;

               case "AFSIndependentlyCompiled":
                  // The short stored name AFSIndependentlyCompiled is paired with the long
                  // property only here and in UpdateCompanySettings.
                  retVal.XBRLSettings
                           .AnnualFinancialStatementsIndependentlyCompiledAndReportedOn =
                        item.Value.ParseBool(false);
                  break;

               case "AverageNumberOfEmployees":
                  retVal.XBRLSettings.AverageNumberOfEmployees = item.Value.ParseInt();
                  break;

               case "CellPhoneNumberOfCompany":
                  retVal.XBRLSettings.CellPhoneNumberOfCompany = item.Value;
                  break;

               case "CustomerCode":
                  retVal.XBRLSettings.CustomerCode = item.Value;
                  break;

               case "DateOfPublicationOfFinancialStatements":
                  retVal.XBRLSettings.DateOfPublicationOfFinancialStatements = item.Value.ParseDateTimeExact();
                  break;

               case "DateOfAuditOfFinancialStatements":
                  retVal.XBRLSettings.DateOfAuditOfFinancialStatements = item.Value.ParseDateTimeExact();
                  break;

               case
                  "MaximumNumberOfIndividualsWithBeneficialInterestInSecuritiesOfCompanyOrMembersInCaseOfNonProfitCompany":
                  retVal.XBRLSettings
                        .MaximumNumberOfIndividualsWithBeneficialInterestInSecuritiesOfCompanyOrMembersInCaseOfNonProfitCompany =
                     item.Value.ParseInt();
                  break;

               case "NameOfDesignatedPersonResponsibleForCompliance":
                  retVal.XBRLSettings.NameOfDesignatedPersonResponsibleForCompliance = item.Value;
                  break;

               case
                  "NameOfDesignatedPersonResponsibleForFinancialAccountabilityOfCompany":
                  retVal.XBRLSettings
                           .NameOfDesignatedPersonResponsibleForFinancialAccountabilityOfCompany =
                        item.Value;
                  break;

               case
                  "PracticeNumberOfDesignatedPersonPerformingIndependentReviewOfAnnualFinancialStatements":
                  retVal.XBRLSettings
                           .PracticeNumberOfDesignatedPersonPerformingIndependentReviewOfAnnualFinancialStatements =
                        item.Value;
                  break;

               case
                  "ProfessionalDesignationOfIndividualResponsibleForPreparationOrSupervisingPreparationOfFinancialStatements":
                  retVal.XBRLSettings
                        .ProfessionalDesignationOfIndividualResponsibleForPreparationOrSupervisingPreparationOfFinancialStatements
                     = item.Value;
                  break;

               case
                  "RegistrationNumberOfCompanyOfDesignatedPersonResponsibleForCompliance":
                  retVal.XBRLSettings
                        .RegistrationNumberOfCompanyOfDesignatedPersonResponsibleForCompliance =
                     item.Value;
                  break;

               case
                  "ResponsibilityForCompilingFinancialInformationAndPreparingReportsOrStatements":
                  retVal.XBRLSettings
                        .ResponsibilityForCompilingFinancialInformationAndPreparingReportsOrStatements =
                     item.Value;
                  break;

               case
                  "ResponsibilityForPerformingIndependentReviewOfAnnualFinancialStatements":
                  retVal.XBRLSettings
                        .ResponsibilityForPerformingIndependentReviewOfAnnualFinancialStatements =
                     item.Value;
                  break;

               case
                  "ResponsibilityForProvidingAdviceToCompanyConcerningMaintenanceOfFinancialRecords":
                  retVal.XBRLSettings
                        .ResponsibilityForProvidingAdviceToCompanyConcerningMaintenanceOfFinancialRecords =
                     item.Value;
                  break;

               case
                  "ResponsibilityForRecordingDayToDayFinancialTransactionsAndMaintainingCompanysFinancialRecords":
                  retVal.XBRLSettings
                        .ResponsibilityForRecordingDayToDayFinancialTransactionsAndMaintainingCompanysFinancialRecords
                     = item.Value;
                  break;

               case
                  "TelephoneNumberOfDesignatedPersonResponsibleForFinancialAccountabilityOfCompany":
                  retVal.XBRLSettings
                        .TelephoneNumberOfDesignatedPersonResponsibleForFinancialAccountabilityOfCompany =
                     item.Value;
                  break;

               case
                  "NameOfIndividualResponsibleForPreparationOrSupervisingPreparationOfFinancialStatements":
                  retVal.XBRLSettings
                        .NameOfIndividualResponsibleForPreparationOrSupervisingPreparationOfFinancialStatements
                     = item.Value;
                  break;

               case "PublicInterestScore":
                  retVal.XBRLSettings.PublicInterestScore = item.Value.ParseInt();
                  break;

               case "EmailAddressOfCompany":
                  retVal.XBRLSettings.EmailAddressOfCompany = item.Value;
                  break;

               case "PrincipalPlaceOfBusinessOfCompany":
                  retVal.XBRLSettings.PrincipalPlaceOfBusinessOfCompany = item.Value;
                  break;

               case "BusinessAddress1":
                  retVal.XBRLSettings.BusinessAddress1 = item.Value;
                  break;

               case "BusinessAddress2":
                  retVal.XBRLSettings.BusinessAddress2 = item.Value;
                  break;

               case "BusinessAddress3":
                  retVal.XBRLSettings.BusinessAddress3 = item.Value;
                  break;

               case "BusinessAddress4":
                  retVal.XBRLSettings.BusinessAddress4 = item.Value;
                  break;

               case "BusinessAddressCode":
                  retVal.XBRLSettings.BusinessAddressCode = item.Value;
                  break;

               case "PostalAddress1":
                  retVal.XBRLSettings.PostalAddress1 = item.Value;
                  break;

               case "PostalAddress2":
                  retVal.XBRLSettings.PostalAddress2 = item.Value;
                  break;

               case "PostalAddress3":
                  retVal.XBRLSettings.PostalAddress3 = item.Value;
                  break;

               case "PostalAddress4":
                  retVal.XBRLSettings.PostalAddress4 = item.Value;
                  break;

               case "PostalAddressCode":
                  retVal.XBRLSettings.PostalAddressCode = item.Value;
                  break;
               #endregion

               #region Arabic Settings

               // Arabic-specific names fill ArabicSettings. Apart from UseArabiDates, every value
               // is kept as raw text, including the dates and the share figures.
               case "ArabicDateofSignature":
                  retVal.ArabicSettings.ArabicDateofSignature = item.Value;
                  break;

               case "ArabicYearEnd":
                  retVal.ArabicSettings.ArabicYearEnd = item.Value;
                  break;

               case "ArabicPriorYearEnd":
                  retVal.ArabicSettings.ArabicPriorYearEnd = item.Value;
                  break;

               case "AuditorLicenseNo":
                  retVal.ArabicSettings.AuditorLicenseNo = item.Value;
                  break;

               // This stored name ends with a space; UpdateCompanySettings writes under the
               // identical spelling, so a row named without the space does not match this case.
               case "DZITFinancialNo ":
                  retVal.ArabicSettings.DZITFinancialNo = item.Value;
                  break;

               case "IssuesNumberOfShare":
                  retVal.ArabicSettings.IssuesNumberOfShare = item.Value;
                  break;

               case "RegistrationDate":
                  retVal.ArabicSettings.RegistrationDate = item.Value;
                  break;

               case "SAGIALicenseDate":
                  retVal.ArabicSettings.SAGIALicenseDate = item.Value;
                  break;

               case "SAGIALicenseNo":
                  retVal.ArabicSettings.SAGIALicenseNo = item.Value;
                  break;

               case "UseArabiDates":
                  retVal.ArabicSettings.UseArabiDates = item.Value.ParseBool(false);
                  break;

               // As with DZITFinancialNo, the case label and the writer in UpdateCompanySettings
               // both use "ValueOfShare " with its trailing space.
               case "ValueOfShare ":
                  retVal.ArabicSettings.ValueOfShare = item.Value;
                  break;

               #endregion

               #region FinancialsPlus Settings

               // FinancialsPlus names fill FinancialsPlusSettings. Several stored names differ
               // from their properties: BalanceSheetFirst feeds BalanceSheetOrder, and
               // PresenationOfProfitOrLoss feeds ProfitLossPresentation.
               case "ReferenceBoard":
                  retVal.FinancialsPlusSettings.ReferenceBoard = item.Value.ParseBool(false);
                  break;

               case "BoardDescription":
                  retVal.FinancialsPlusSettings.BoardDescription = item.Value;
                  break;

               case "ManagementDescriptionSingular":
                  retVal.FinancialsPlusSettings.ManagementDescriptionSingular = item.Value;
                  break;

               case "ManagementDescriptionPlural":
                  retVal.FinancialsPlusSettings.ManagementDescriptionPlural = item.Value;
                  break;

               case "ManagementDescriptionSingularApostrophe":
                  retVal.FinancialsPlusSettings.ManagementDescriptionSingularApostrophe = item.Value;
                  break;

               case "ManagementDescriptionPluralApostrophe":
                  retVal.FinancialsPlusSettings.ManagementDescriptionPluralApostrophe = item.Value;
                  break;

               case "OwnerDescriptionSingular":
                  retVal.FinancialsPlusSettings.OwnerDescriptionSingular = item.Value;
                  break;

               case "OwnerDescriptionPlural":
                  retVal.FinancialsPlusSettings.OwnerDescriptionPlural = item.Value;
                  break;

               case "OwnerDescriptionSingularApostrophe":
                  retVal.FinancialsPlusSettings.OwnerDescriptionSingularApostrophe = item.Value;
                  break;

               case "OwnerDescriptionPluralApostrophe":
                  retVal.FinancialsPlusSettings.OwnerDescriptionPluralApostrophe = item.Value;
                  break;

               case "LegalFormOfEntity":
                  retVal.FinancialsPlusSettings.LegalFormOfEntity = item.Value;
                  break;

               case "CapitalNaming":
                  retVal.FinancialsPlusSettings.CapitalNaming = item.Value;
                  break;

               case "EquityNaming":
                  retVal.FinancialsPlusSettings.EquityNaming = item.Value;
                  break;

               case "IFRSFrameworks":
                  retVal.FinancialsPlusSettings.IFRSFrameworks = item.Value;
                  break;

               case "Capitalization":
                  retVal.FinancialsPlusSettings.Capitalization = item.Value.ParseBool(false);
                  break;

               case "ListingInvestments":
                  retVal.FinancialsPlusSettings.ListingInvestments = item.Value.ParseBool(false);
                  break;

               case "ListingIntangibleAssets":
                  retVal.FinancialsPlusSettings.ListingIntangibleAssets = item.Value.ParseBool(false);
                  break;

               // The stored name is spelled exactly as in this label and in UpdateCompanySettings;
               // changing it on one side alone would leave the other unmatched.
               case "ListingOtheFinanciaAssets":
                  retVal.FinancialsPlusSettings.ListingOtheFinancialAssets = item.Value.ParseBool(false);
                  break;

               case "ListingBiologicalAssets":
                  retVal.FinancialsPlusSettings.ListingBiologicalAssets = item.Value.ParseBool(false);
                  break;

               case "ListingOtherNonFinancialAssets":
                  retVal.FinancialsPlusSettings.ListingOtherNonFinancialAssets = item.Value.ParseBool(false);
                  break;

               case "ListingProvisions":
                  retVal.FinancialsPlusSettings.ListingProvisions = item.Value.ParseBool(false);
                  break;

               case "ListingOtherFinancialLiabilities":
                  retVal.FinancialsPlusSettings.ListingOtherFinancialLiabilities = item.Value.ParseBool(false);
                  break;

               case "ListingOtherNonFinancialLiabilities":
                  retVal.FinancialsPlusSettings.ListingOtherNonFinancialLiabilities = item.Value.ParseBool(false);
                  break;

               case "BalanceSheetFirst":
                  retVal.FinancialsPlusSettings.BalanceSheetOrder = item.Value;
                  break;

               case "PresentedSoCI":
                  retVal.FinancialsPlusSettings.PresentedSoCI = item.Value;
                  break;

               case "SeparateOCI":
                  retVal.FinancialsPlusSettings.SeparateOCI = item.Value;
                  break;

               case "IncludeBasicEarningsPerShare":
                  retVal.FinancialsPlusSettings.IncludeBasicEarningsPerShare = item.Value.ParseBool(false);
                  break;

               case "IncludeDilutedEarningsPerShare":
                  retVal.FinancialsPlusSettings.IncludeDilutedEarningsPerShare = item.Value.ParseBool(false);
                  break;

               case "DetailedListingOfReserves":
                  retVal.FinancialsPlusSettings.DetailedListingOfReserves = item.Value;
                  break;

               case "CashFlow":
                  retVal.FinancialsPlusSettings.CashFlow = item.Value;
                  break;

               case "XBRLDetail":
                  retVal.FinancialsPlusSettings.XBRLDetail = item.Value.ParseBool(false);
                  break;

               case "PresenationOfProfitOrLoss":
                  retVal.FinancialsPlusSettings.ProfitLossPresentation = item.Value;
                  break;

               case "CountryOfIncorporation":
                  retVal.FinancialsPlusSettings.CountryOfIncorporation = item.Value;
                  break;

               case "ApplicableAct":
                  retVal.FinancialsPlusSettings.ApplicableAct = item.Value;
                  break;

               case "AdditionalAct":
                  retVal.FinancialsPlusSettings.AdditionalAct = item.Value;
                  break;

               case "CashFlowTaxRefunded":
                  retVal.FinancialsPlusSettings.CashFlowTaxRefunded = item.Value;
                  break;

               case "EntitySentenceCase":
                  retVal.FinancialsPlusSettings.EntitySentenceCase = item.Value;
                  break;

               case "CashFlowGovernmentGrants":
                  retVal.FinancialsPlusSettings.CashFlowGovernmentGrants = item.Value;
                  break;

               case "CurrencyDescription":
                  retVal.FinancialsPlusSettings.CurrencyDescription = item.Value;
                  break;

               case "BusinessCommencementDate":
                  retVal.FinancialsPlusSettings.BusinessCommencementDate = item.Value.ParseDateTimeExact();
                  break;

               case "ExchangeListing":
                  retVal.FinancialsPlusSettings.ExchangeListing = item.Value;
                  break;

               case "EntityDescription":
                  retVal.FinancialsPlusSettings.EntityDescription = item.Value;
                  break;

               case "EntityDescriptionApostrophe":
                  retVal.FinancialsPlusSettings.EntityDescriptionApostrophe = item.Value;
                  break;

               case "FrameworkDescription":
                  retVal.FinancialsPlusSettings.FrameworkDescription = item.Value;
                  break;

               case "FirmSignatory":
                  retVal.FinancialsPlusSettings.FirmSignatory = item.Value;
                  break;

               case "AdditionalProfessionalsFirmSignatory":
                  retVal.FinancialsPlusSettings.AdditionalProfessionalsFirmSignatory = item.Value;
                  break;

               case "Sector":
                  retVal.FinancialsPlusSettings.Sector = item.Value;
                  break;

               case "DistributionNaming":
                  retVal.FinancialsPlusSettings.DistributionNaming = item.Value;
                  break;

               case "AccountingPoliciesShow":
                  retVal.FinancialsPlusSettings.AccountingPoliciesShow = item.Value;
                  break;

               // The FinancialsPlus flag read here also drives the rule after the loop that clears
               // AfrikaansFinancials.
               case "FinancialsPlus":
                  retVal.FinancialsPlusSettings.FinancialsPlus = item.Value.ParseBool(false);
                  break;

               case "TableHeaderAlignment":
                  retVal.FinancialsPlusSettings.TableHeaderAlignment = item.Value;
                  break;

               case "CurrencySymbolLocation":
                  retVal.FinancialsPlusSettings.CurrencySymbolLocation = item.Value;
                  break;

               case "PageHeaderLineVisible":
                  retVal.FinancialsPlusSettings.PageHeaderLineVisible = item.Value.ParseBool(false);
                  break;

               case "NumberOfDetailedIS":
                  // NumberOfDetailedIS passes 5 to ParseInt, unlike the other integer settings in
                  // this group.
                  retVal.FinancialsPlusSettings.NumberOfDetailedIS = item.Value.ParseInt(5);
                  break;

               case "RightAlignDirectors":
                  retVal.FinancialsPlusSettings.RightAlignDirectors = item.Value.ParseBool(false);
                  break;

               case "ManagementReferences":
                  retVal.FinancialsPlusSettings.ManagementReferences = item.Value.ParseBool(false);
                  break;

               case "EmployeeReferences":
                  retVal.FinancialsPlusSettings.EmployeeReferences = item.Value.ParseBool(false);
                  break;

               case "DetailedISSign":
                  retVal.FinancialsPlusSettings.DetailedISSign = item.Value.ParseBool(false);
                  break;

               case "TransferDetail":
                  retVal.FinancialsPlusSettings.TransferDetail = item.Value.ParseBool(false);
                  break;

               case "DistributionsSoCI":
                  retVal.FinancialsPlusSettings.DistributionsSoCI = item.Value.ParseBool(false);
                  break;

               case "DistributionsSoCE":
                  retVal.FinancialsPlusSettings.DistributionsSoCE = item.Value.ParseBool(false);
                  break;
               #endregion
            }
         }

         // An empty or missing AccountingPoliciesShow is replaced by "Separate" after all rows are
         // read. The typed object therefore never carries an empty value for it, even when no row
         // exists.
         if (string.IsNullOrEmpty(retVal.FinancialsPlusSettings.AccountingPoliciesShow))
         {
            retVal.FinancialsPlusSettings.AccountingPoliciesShow = "Separate";
         }

         // Runs after the loop, so it wins regardless of row order: with FinancialsPlus true,
         // AfrikaansFinancials ends false even when its row says true. On the next save,
         // UpdateCompanySettings then writes "False" if the stored text differs.
         if (retVal.FinancialsPlusSettings.FinancialsPlus)
         {
            retVal.AfrikaansFinancials = false;
         }

         // The object and its three nested groups are marked clean after loading, so the freshly
         // built object reports no pending edits through these flags.
         retVal.IsDirty = false;
         retVal.ArabicSettings.IsDirty = false;
         retVal.FinancialsPlusSettings.IsDirty = false;
         retVal.XBRLSettings.IsDirty = false;

         return retVal;
      }

      /// <summary>
      /// Copies every public property of the first CompanySetup record into new Setting/Value rows
      /// named after the property, adds a Locale row and creates them all through the connection.
      /// Properties are found by reflection on the record's runtime type, so every public property
      /// becomes a setting. Any exception ends the migration and reaches the caller.
      /// </summary>
      public static void MigrateCompanySettings(ConnectionInformation connectionInformation)
      {
         var newCompanySettingCollection = new CompanySettingCollection();
         var companySetupCollection = new CompanySetupCollection();

         try
         {
            // Precondition: at least one CompanySetup record must exist; with none, Items[0]
            // throws and the exception propagates.
            companySetupCollection.ReadItems(connectionInformation);

            var locale = "English";
            // GetProperties with no arguments returns public instance and static properties,
            // including inherited public ones, and each becomes a row.
            foreach (var propertyInfo in companySetupCollection.Items[0].GetType().GetProperties())
            {
               try
               {
                  var newCompanySettingItem = newCompanySettingCollection.Items.AddNew();
                  newCompanySettingItem.Setting = propertyInfo.Name;
                  // GetSafeValue reads the value by name and turns early dates into null, so an
                  // unset date is stored below as an empty string rather than as a far-past date.
                  var value = GetSafeValue(propertyInfo, companySetupCollection.Items[0]);
                  // The type is checked by its short name; a nullable DateTime property has the
                  // name Nullable`1 and takes the plain ToString path instead.
                  if (propertyInfo.PropertyType.Name == "DateTime")
                  {
                     if (value != null && !string.IsNullOrWhiteSpace(value.ToString()))
                     {
                        // Dates are stored as yyyy/MM/dd HH:mm:ss, the pattern the DateTime
                        // overloads of UpdateCompanySetting use. For example, 28 February 2023 at
                        // midday becomes "2023/02/28 12:00:00", with the slashes taking the
                        // current culture's date separator.
                        newCompanySettingItem.Value = ((DateTime) value).ToString("yyyy/MM/dd HH:mm:ss");
                     }
                     else
                     {
                        newCompanySettingItem.Value = string.Empty;
                     }
                  }
                  else
                  {
                     // Other values use their default ToString, so booleans become "True" or
                     // "False" and numbers follow the current culture's formatting.
                     newCompanySettingItem.Value = value.ToString();
                  }

                  newCompanySettingCollection.Items.Add(newCompanySettingItem);

                  // A CurrencySymbol of "SR" or "SAR" switches the Locale row to Arabic, and every
                  // other symbol leaves it as English. Because locale is written only after the
                  // loop, the order in which reflection returns properties does not matter.
                  if (newCompanySettingItem.Setting == "CurrencySymbol")
                  {
                     switch (newCompanySettingItem.Value)
                     {
                        case "SR":
                        case "SAR":
                           locale = "Arabic";
                           break;
                     }
                  }
               }
               catch (Exception ex)
               {
                  throw ex;
               }
            }

            // The Locale row is built after the loop so it holds the final decision; it is derived
            // here rather than copied from the record.
            var localeItem = newCompanySettingCollection.Items.AddNew();
            localeItem.Setting = "Locale";
            localeItem.Value = locale;

            // Nothing is written until this single call, so an exception raised inside the loop
            // leaves storage unchanged.
            newCompanySettingCollection.CreateItems(connectionInformation, false, false);
         }
         catch
         {
            throw;
         }
      }

      /// <summary>
      /// Reads the named property from item's own runtime type, so the PropertyInfo supplies only
      /// the name and declared type. DateTime values on or before 1 January 1753, including
      /// default(DateTime), come back as null.
      /// </summary>
      private static object GetSafeValue(PropertyInfo property, BaseItem item)
      {
         var retVal = item.GetType().GetProperty(property.Name).GetValue(item, null);
         // Because && short-circuits, the cast runs only when the type name is DateTime. For
         // example, 0001-01-01 becomes null, while 1900-01-01 is kept.
         if (property.PropertyType.Name    == "DateTime" &&
             (DateTime) retVal <= new DateTime(1753, 1, 1))
            retVal = null;

         return retVal;
      }

      /// <summary>
      /// Seeds the settings of a newly created company: its name, framework, optional methodology,
      /// three dates derived from taxYear, the creation time and an optional firm type.
      /// </summary>
      public static void UpdateCompanySettingsAfterCreate(ConnectionInformation connectionInformation,
         string client, string framework, string methodology, int taxYear, string defaultFirmType)
      {
         // Each setting goes through UpdateCompanySetting, which changes or creates one row in the
         // global collection and persists it immediately.
         UpdateCompanySetting(connectionInformation, "CompanyName", client);
         UpdateCompanySetting(connectionInformation, "Framework", framework);
         // Methodology is written only when non-empty, so an existing value survives a call made
         // without one.
         if (!string.IsNullOrEmpty(methodology))
         {
            UpdateCompanySetting(connectionInformation, "Methodology", methodology);
         }

         // The day before 1 March of taxYear is the last day of February, so DateTime handles leap
         // years: taxYear 2024 gives "2024-02-29" and 2023 gives "2023-02-28". These three dates
         // are written as dash-separated text without a time part.
         UpdateCompanySetting(connectionInformation, "YearEndDate",
            new DateTime(taxYear, 3, 1).AddDays(-1).ToString("yyyy-MM-dd"));
         UpdateCompanySetting(connectionInformation, "DateOfSignature",
            new DateTime(taxYear, 3, 1).AddDays(-1).ToString("yyyy-MM-dd"));
         UpdateCompanySetting(connectionInformation, "AGMDate",
            new DateTime(taxYear, 3, 1).AddDays(-1).ToString("yyyy-MM-dd"));

         // DateTime.Now goes through the DateTime overload, so the creation time is stored with
         // seconds in the yyyy/MM/dd HH:mm:ss pattern that GetDateOfCreation parses.
         UpdateCompanySetting(connectionInformation, "DateOfCreation", DateTime.Now);

         // defaultFirmType is written only when it contains a non-whitespace character; otherwise
         // the FirmType row is left as it was.
         if (!string.IsNullOrWhiteSpace(defaultFirmType))
         {
            UpdateCompanySetting(connectionInformation, "FirmType", defaultFirmType);
         }
      }

      /// <summary>
      /// The typed wrappers convert a value to its stored text and defer to the string version,
      /// which decides whether a write is needed. Dates use yyyy/MM/dd HH:mm:ss, and the other
      /// types use their default ToString.
      /// </summary>
      private static void ConditionalUpdateCompanySetting(ConnectionInformation connectionInformation,
         Dictionary<string, string> companySettingsDictionary, string setting, DateTime value)
      {
         ConditionalUpdateCompanySetting(connectionInformation, companySettingsDictionary, setting,
            value.ToString("yyyy/MM/dd HH:mm:ss"));
      }

      /// <summary>
      /// bool.ToString gives "True" or "False", so a stored "true" compares as different and is
      /// rewritten as "True".
      /// </summary>
      private static void ConditionalUpdateCompanySetting(ConnectionInformation connectionInformation,
         Dictionary<string, string> companySettingsDictionary, string setting, bool value)
      {
         ConditionalUpdateCompanySetting(connectionInformation, companySettingsDictionary, setting,
            value.ToString());
      }

      private static void ConditionalUpdateCompanySetting(ConnectionInformation connectionInformation,
         Dictionary<string, string> companySettingsDictionary, string setting, int value)
      {
         ConditionalUpdateCompanySetting(connectionInformation, companySettingsDictionary, setting,
            value.ToString());
      }

      /// <summary>
      /// double and decimal use the current culture's number format. decimal keeps its scale, so
      /// 1234.50m becomes "1234.50", which differs from a stored "1234.5" and triggers a write.
      /// </summary>
      private static void ConditionalUpdateCompanySetting(ConnectionInformation connectionInformation,
         Dictionary<string, string> companySettingsDictionary, string setting, double value)
      {
         ConditionalUpdateCompanySetting(connectionInformation, companySettingsDictionary, setting,
            value.ToString());
      }

      private static void ConditionalUpdateCompanySetting(ConnectionInformation connectionInformation,
         Dictionary<string, string> companySettingsDictionary, string setting, decimal value)
      {
         ConditionalUpdateCompanySetting(connectionInformation, companySettingsDictionary, setting,
            value.ToString());
      }

      /// <summary>
      /// Writes only when needed. A setting missing from the dictionary is always written, even
      /// with a null or empty value, and an existing one only when its text differs. The dictionary
      /// is not updated here, so writing the same name twice in one pass compares against the
      /// original value both times.
      /// </summary>
      private static void ConditionalUpdateCompanySetting(ConnectionInformation connectionInformation,
         Dictionary<string, string> companySettingsDictionary, string setting, string value)
      {
         if (companySettingsDictionary.TryGetValue(setting, out var oldValue))
         {
            // C# string inequality is ordinal and case-sensitive, and null equals only null, so a
            // stored empty string and a null value count as different.
            if (oldValue != value)
            {
               UpdateCompanySetting(connectionInformation, setting, value);
            }
         }
         else
         {
            UpdateCompanySetting(connectionInformation, setting, value);
         }
      }

      /// <summary>
      /// Saves a whole typed settings object. API connections hand it to the cloud client worker.
      /// Other connections compare each property with the rows read at the start and write the
      /// changed ones one at a time. No exception is caught, so a failure part-way leaves the
      /// earlier writes in place and IsAnyDirty unchanged.
      /// </summary>
      public static void UpdateCompanySettings(ConnectionInformation connectionInformation, CompanySettingsClass companySettings, TaxYearCollection taxYearCollection = null)
      {
         if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
         {
            // The disclosure types are read fresh through this connection and passed along with
            // the settings.
            var disclosureTypeCollection = new DisclosureTypeCollection();
            disclosureTypeCollection.ReadItems(connectionInformation);
            // Without an explicit collection, the global TaxYearCollection is used; the selected
            // tax year always comes from Globals.CLIENT.
            if(taxYearCollection == null)
            {
               taxYearCollection = Globals.COLLECTIONS.TaxYearCollection;
            }
            // The cloud worker receives the connection's CloudConnectionInformation rather than
            // the connection itself.
            CyraTor.Workers.ClientWorker.UpdateSettings(connectionInformation.CloudConnectionInformation, companySettings, taxYearCollection, disclosureTypeCollection, Globals.CLIENT.SelectedTaxYear);
         }
         else
         {
            // The stored rows are read directly through the connection and turned into a
            // dictionary once, and every comparison below uses this snapshot. The writes go
            // through UpdateCompanySetting, which looks rows up in the global collection.
            var companySettingCollection = new CompanySettingCollection();
            companySettingCollection.ReadItems(connectionInformation);
            var dictionary = companySettingCollection.AsCompanySettingsValueDictionary();

            #region Company Settings

            // Each call picks its overload from the property's type. The stored name is usually
            // the property name, and the exceptions are spelled out in the call, such as PAYE for
            // PAYENumber.
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "AfrikaansFinancials",
               companySettings.AfrikaansFinancials);
            // When a property is a DateTime, its overload writes the value with its time part as
            // yyyy/MM/dd HH:mm:ss, so a date with no time becomes text ending in 00:00:00.
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "AGMDate", companySettings.AGMDate);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "ApprovalDate",
               companySettings.ApprovalDate);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "AuditorsOverride",
               companySettings.AuditorsOverride);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "AdditionalProfessionals",
               companySettings.AdditionalProfessionals);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "AutomaticPageBreaks",
               companySettings.AutomaticPageBreaks);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "AutomaticPageOrientation",
               companySettings.AutomaticPageOrientation);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "AutomaticPrintArea",
               companySettings.AutomaticPrintArea);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "Bankers", companySettings.Bankers);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "CompanyName",
               companySettings.CompanyName);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "CurrencyRounding",
               companySettings.CurrencyRounding);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "CurrencySymbol",
               companySettings.CurrencySymbol);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "CurrentRounding",
               companySettings.CurrentRounding);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "CurrentYearOverrideDate",
               companySettings.CurrentYearOverrideDate);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "DateOfSignature",
               companySettings.DateOfSignature);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary,
               "AdditionalProfessionalsDateOfSignature", companySettings.AdditionalProfessionalsDateOfSignature);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "DisclosureTypeId",
               companySettings.DisclosureTypeId);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "EntityType",
               companySettings.EntityType);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "FileGUID", companySettings.FileGUID);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "FirmType", companySettings.FirmType);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary,
               "AdditionalProfessionalsFirmType", companySettings.AdditionalProfessionalsFirmType);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "Framework",
               companySettings.Framework);
            // Locale is written as held. Because GetCompanySettings turned the Arabic-script name
            // into "Arabic", saving a loaded object replaces a stored Arabic-script value with
            // "Arabic".
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "Locale", companySettings.Locale);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "ManagementAccounts",
               companySettings.ManagementAccounts);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "Materiality",
               companySettings.Materiality);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "Methodology",
               companySettings.Methodology);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "NatureOfBusiness",
               companySettings.NatureOfBusiness);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "NetIncome", companySettings.NetIncome);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "OverrideDates",
               companySettings.OverrideDates);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "ParentEnterprise",
               companySettings.ParentEnterprise);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "UltimateParentEnterprise",
               companySettings.UltimateParentEnterprise);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "PlaceOfSignature",
               companySettings.PlaceOfSignature);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "Prior2Rounding",
               companySettings.Prior2Rounding);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "PriorRounding",
               companySettings.PriorRounding);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "PriorRoundingType",
               companySettings.PriorRoundingType);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "PriorYearOverrideDate",
               companySettings.PriorYearOverrideDate);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "RegistrationNo",
               companySettings.RegistrationNo);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "ReportLetterhead",
               companySettings.ReportLetterhead);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "ReportingAsOverride",
               companySettings.ReportingAsOverride);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary,
               "AdditionalProfessionalsReportingAs", companySettings.AdditionalProfessionalsReportingAs);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "RetainedIncomeAccount",
               companySettings.RetainedIncomeAccount);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "RoundingType",
               companySettings.RoundingType);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "Secretaries",
               companySettings.Secretaries);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "ShowSideBar",
               companySettings.ShowSideBar);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "TaxNumber", companySettings.TaxNumber);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "PAYE",
               companySettings.PAYENumber);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "SDL",
               companySettings.SDLNumber);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "UIF",
               companySettings.UIFNumber);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "ClientCode",
               companySettings.ClientCode);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "ForeignCurrencyEnabled",
               companySettings.ForeignCurrencyEnabled);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "ForeignCurrencySymbol",
               companySettings.ForeignCurrencySymbol);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary,
               "ForeignCurrencyRateDescription", companySettings.ForeignCurrencyDescription);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "ForeignCurrencySpotRate",
               companySettings.ForeignCurrencySpotRate);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "ForeignCurrencyAverageRate",
               companySettings.ForeignCurrencyAverageRate);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "ForeignCurrencyPriorSpotRate",
               companySettings.ForeignCurrencyPriorSpotRate);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary,
               "ForeignCurrencyPriorAverageRate", companySettings.ForeignCurrencyPriorAverageRate);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary,
               "ForeignCurrencyPrior2SpotRate", companySettings.ForeignCurrencyPrior2SpotRate);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary,
               "ForeignCurrencyPrior2AverageRate", companySettings.ForeignCurrencyPrior2AverageRate);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "TemplateType",
               companySettings.TemplateType);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "ThousandRounding",
               companySettings.ThousandRounding);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "TradingAs", companySettings.TradingAs);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "VATNumber", companySettings.VATNumber);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "VATRate", companySettings.VATRate);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "YearsToReportOn",
               companySettings.YearsToReportOn);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "TaxRate", companySettings.TaxRate);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "TaxRatePrior",
               companySettings.TaxRatePrior);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "TaxRatePrior2",
               companySettings.TaxRatePrior2);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "TaxRatePrior3",
               companySettings.TaxRatePrior3);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "TaxRatePrior4",
               companySettings.TaxRatePrior4);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "YearStartDate",
               companySettings.YearStartDate);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "YearEndDate",
               companySettings.YearEndDate);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "PriorYearStartDate",
               companySettings.PriorYearStartDate);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "PriorYearEndDate",
               companySettings.PriorYearEndDate);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "Prior2YearStartDate",
               companySettings.Prior2YearStartDate);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "Prior2YearEndDate",
               companySettings.Prior2YearEndDate);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "Prior3YearStartDate",
               companySettings.Prior3YearStartDate);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "Prior3YearEndDate",
               companySettings.Prior3YearEndDate);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "Prior4YearStartDate",
               companySettings.Prior4YearStartDate);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "Prior4YearEndDate",
               companySettings.Prior4YearEndDate);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "AccountingPeriod",
               companySettings.AccountingPeriod);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "PreviousAccountingPeriod",
               companySettings.PreviousAccountingPeriod);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "Prior2AccountingPeriod",
               companySettings.Prior2AccountingPeriod);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "Prior3AccountingPeriod",
               companySettings.Prior3AccountingPeriod);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "Prior4AccountingPeriod",
               companySettings.Prior4AccountingPeriod);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "HeadingCase",
               companySettings.HeadingCase);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "SignatureDate",
               companySettings.SignatureDate);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "AddressPlacement",
               companySettings.AddressPlacement);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "ReferAnnual",
               companySettings.ReferAnnual);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "TypeOfTrust",
               companySettings.TypeOfTrust);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "AdditionalProfessionalsDesignation",
               companySettings.AdditionalProfessionalsDesignation);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "ProfessionalsDesignation", companySettings.ProfessionalsDesignation);

            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "FirmPrintLocation", companySettings.FirmPrintLocation);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "AdditionalProfessionalsRole", companySettings.AdditionalProfessionalsRole);
            #endregion

            #region XBRL Settings

            // The XBRL group's stored names must match the case labels in GetCompanySettings
            // exactly, including the very long ones.
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "TypeOfCompany",
               companySettings.XBRLSettings.TypeOfCompany);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "AverageNumberOfEmployees",
               companySettings.XBRLSettings.AverageNumberOfEmployees);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "CellPhoneNumberOfCompany",
               companySettings.XBRLSettings.CellPhoneNumberOfCompany);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "CustomerCode",
               companySettings.XBRLSettings.CustomerCode);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "AFSAudited",
               companySettings.XBRLSettings.AnnualFinancialStatementsAudited);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "AFSInternallyCompiled",
               companySettings.XBRLSettings.AnnualFinancialStatementsInternallyCompiled);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "AFSIndependentlyCompiled",
               companySettings.XBRLSettings.AnnualFinancialStatementsIndependentlyCompiledAndReportedOn);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary,
               "DateOfPublicationOfFinancialStatements",
               companySettings.XBRLSettings.DateOfPublicationOfFinancialStatements);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "DateOfAuditOfFinancialStatements",
               companySettings.XBRLSettings.DateOfAuditOfFinancialStatements);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary,
               "MaximumNumberOfIndividualsWithBeneficialInterestInSecuritiesOfCompanyOrMembersInCaseOfNonProfitCompany",
               companySettings.XBRLSettings
                  .MaximumNumberOfIndividualsWithBeneficialInterestInSecuritiesOfCompanyOrMembersInCaseOfNonProfitCompany);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary,
               "NameOfDesignatedPersonResponsibleForCompliance",
               companySettings.XBRLSettings.NameOfDesignatedPersonResponsibleForCompliance);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary,
               "NameOfDesignatedPersonResponsibleForFinancialAccountabilityOfCompany",
               companySettings.XBRLSettings
                  .NameOfDesignatedPersonResponsibleForFinancialAccountabilityOfCompany);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary,
               "PracticeNumberOfDesignatedPersonPerformingIndependentReviewOfAnnualFinancialStatements",
               companySettings.XBRLSettings
                  .PracticeNumberOfDesignatedPersonPerformingIndependentReviewOfAnnualFinancialStatements);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary,
               "ProfessionalDesignationOfIndividualResponsibleForPreparationOrSupervisingPreparationOfFinancialStatements",
               companySettings.XBRLSettings
                  .ProfessionalDesignationOfIndividualResponsibleForPreparationOrSupervisingPreparationOfFinancialStatements);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary,
               "RegistrationNumberOfCompanyOfDesignatedPersonResponsibleForCompliance",
               companySettings.XBRLSettings
                  .RegistrationNumberOfCompanyOfDesignatedPersonResponsibleForCompliance);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary,
               "ResponsibilityForCompilingFinancialInformationAndPreparingReportsOrStatements",
               companySettings.XBRLSettings
                  .ResponsibilityForCompilingFinancialInformationAndPreparingReportsOrStatements);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary,
               "ResponsibilityForPerformingIndependentReviewOfAnnualFinancialStatements",
               companySettings.XBRLSettings
                  .ResponsibilityForPerformingIndependentReviewOfAnnualFinancialStatements);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary,
               "ResponsibilityForProvidingAdviceToCompanyConcerningMaintenanceOfFinancialRecords",
               companySettings.XBRLSettings
                  .ResponsibilityForProvidingAdviceToCompanyConcerningMaintenanceOfFinancialRecords);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary,
               "ResponsibilityForRecordingDayToDayFinancialTransactionsAndMaintainingCompanysFinancialRecords",
               companySettings.XBRLSettings
                  .ResponsibilityForRecordingDayToDayFinancialTransactionsAndMaintainingCompanysFinancialRecords);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary,
               "TelephoneNumberOfDesignatedPersonResponsibleForFinancialAccountabilityOfCompany",
               companySettings.XBRLSettings
                  .TelephoneNumberOfDesignatedPersonResponsibleForFinancialAccountabilityOfCompany);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary,
               "NameOfIndividualResponsibleForPreparationOrSupervisingPreparationOfFinancialStatements",
               companySettings.XBRLSettings
                  .NameOfIndividualResponsibleForPreparationOrSupervisingPreparationOfFinancialStatements);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "PublicInterestScore",
               companySettings.XBRLSettings.PublicInterestScore);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "EmailAddressOfCompany",
               companySettings.XBRLSettings.EmailAddressOfCompany);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "PrincipalPlaceOfBusinessOfCompany",
               companySettings.XBRLSettings.PrincipalPlaceOfBusinessOfCompany);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "BusinessAddress1",
               companySettings.XBRLSettings.BusinessAddress1);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "BusinessAddress2",
               companySettings.XBRLSettings.BusinessAddress2);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "BusinessAddress3",
               companySettings.XBRLSettings.BusinessAddress3);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "BusinessAddress4",
               companySettings.XBRLSettings.BusinessAddress4);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "BusinessAddressCode",
               companySettings.XBRLSettings.BusinessAddressCode);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "PostalAddress1",
               companySettings.XBRLSettings.PostalAddress1);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "PostalAddress2",
               companySettings.XBRLSettings.PostalAddress2);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "PostalAddress3",
               companySettings.XBRLSettings.PostalAddress3);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "PostalAddress4",
               companySettings.XBRLSettings.PostalAddress4);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "PostalAddressCode",
               companySettings.XBRLSettings.PostalAddressCode);
            #endregion

            #region Arabic Settings
            // In the Arabic group, UseArabiDates is the only boolean, and the rest are written as
            // text.
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "UseArabiDates",
               companySettings.ArabicSettings.UseArabiDates);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "ArabicDateofSignature",
               companySettings.ArabicSettings.ArabicDateofSignature);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "ArabicYearEnd",
               companySettings.ArabicSettings.ArabicYearEnd);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "ArabicPriorYearEnd",
               companySettings.ArabicSettings.ArabicPriorYearEnd);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "AuditorLicenseNo",
               companySettings.ArabicSettings.AuditorLicenseNo);
            // This stored name has a trailing space, matching the case label used when reading.
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "DZITFinancialNo ",
               companySettings.ArabicSettings.DZITFinancialNo);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "IssuesNumberOfShare",
               companySettings.ArabicSettings.IssuesNumberOfShare);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "RegistrationDate",
               companySettings.ArabicSettings.RegistrationDate);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "SAGIALicenseDate",
               companySettings.ArabicSettings.SAGIALicenseDate);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "SAGIALicenseNo",
               companySettings.ArabicSettings.SAGIALicenseNo);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "ValueOfShare ",
               companySettings.ArabicSettings.ValueOfShare);
            #endregion

            #region FinancialsPlus Settings

            // The FinancialsPlus group covers presentation, naming and listing choices; each
            // stored name must match its case label in GetCompanySettings.
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "Sector",
               companySettings.FinancialsPlusSettings.Sector);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "ReferenceBoard",
               companySettings.FinancialsPlusSettings.ReferenceBoard);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "BoardDescription",
               companySettings.FinancialsPlusSettings.BoardDescription);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "ManagementDescriptionSingular",
               companySettings.FinancialsPlusSettings.ManagementDescriptionSingular);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "ManagementDescriptionPlural",
               companySettings.FinancialsPlusSettings.ManagementDescriptionPlural);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary,
               "ManagementDescriptionSingularApostrophe",
               companySettings.FinancialsPlusSettings.ManagementDescriptionSingularApostrophe);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary,
               "ManagementDescriptionPluralApostrophe",
               companySettings.FinancialsPlusSettings.ManagementDescriptionPluralApostrophe);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "OwnerDescriptionSingular",
               companySettings.FinancialsPlusSettings.OwnerDescriptionSingular);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "OwnerDescriptionPlural",
               companySettings.FinancialsPlusSettings.OwnerDescriptionPlural);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "OwnerDescriptionSingularApostrophe",
               companySettings.FinancialsPlusSettings.OwnerDescriptionSingularApostrophe);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "OwnerDescriptionPluralApostrophe",
               companySettings.FinancialsPlusSettings.OwnerDescriptionPluralApostrophe);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "LegalFormOfEntity",
               companySettings.FinancialsPlusSettings.LegalFormOfEntity);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "CapitalNaming",
               companySettings.FinancialsPlusSettings.CapitalNaming);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "EquityNaming",
               companySettings.FinancialsPlusSettings.EquityNaming);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "IFRSFrameworks",
               companySettings.FinancialsPlusSettings.IFRSFrameworks);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "Capitalization",
               companySettings.FinancialsPlusSettings.Capitalization);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "ListingInvestments",
               companySettings.FinancialsPlusSettings.ListingInvestments);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "ListingIntangibleAssets",
               companySettings.FinancialsPlusSettings.ListingIntangibleAssets);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "ListingOtheFinanciaAssets",
               companySettings.FinancialsPlusSettings.ListingOtheFinancialAssets);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "ListingBiologicalAssets",
               companySettings.FinancialsPlusSettings.ListingBiologicalAssets);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "ListingOtherNonFinancialAssets",
               companySettings.FinancialsPlusSettings.ListingOtherNonFinancialAssets);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "ListingProvisions",
               companySettings.FinancialsPlusSettings.ListingProvisions);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary,
               "ListingOtherFinancialLiabilities",
               companySettings.FinancialsPlusSettings.ListingOtherFinancialLiabilities);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary,
               "ListingOtherNonFinancialLiabilities",
               companySettings.FinancialsPlusSettings.ListingOtherNonFinancialLiabilities);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "BalanceSheetFirst",
               companySettings.FinancialsPlusSettings.BalanceSheetOrder);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "PresentedSoCI",
               companySettings.FinancialsPlusSettings.PresentedSoCI);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "SeparateOCI",
               companySettings.FinancialsPlusSettings.SeparateOCI);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "IncludeBasicEarningsPerShare",
               companySettings.FinancialsPlusSettings.IncludeBasicEarningsPerShare);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "IncludeDilutedEarningsPerShare",
               companySettings.FinancialsPlusSettings.IncludeDilutedEarningsPerShare);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "DetailedListingOfReserves",
               companySettings.FinancialsPlusSettings.DetailedListingOfReserves);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "CashFlow",
               companySettings.FinancialsPlusSettings.CashFlow);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "XBRLDetail",
               companySettings.FinancialsPlusSettings.XBRLDetail);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "PresenationOfProfitOrLoss",
               companySettings.FinancialsPlusSettings.ProfitLossPresentation);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "CountryOfIncorporation",
               companySettings.FinancialsPlusSettings.CountryOfIncorporation);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "ApplicableAct",
               companySettings.FinancialsPlusSettings.ApplicableAct);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "AdditionalAct",
               companySettings.FinancialsPlusSettings.AdditionalAct);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "CashFlowTaxRefunded",
               companySettings.FinancialsPlusSettings.CashFlowTaxRefunded);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "EntitySentenceCase",
               companySettings.FinancialsPlusSettings.EntitySentenceCase);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "CashFlowGovernmentGrants",
               companySettings.FinancialsPlusSettings.CashFlowGovernmentGrants);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "CurrencyDescription",
               companySettings.FinancialsPlusSettings.CurrencyDescription);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "BusinessCommencementDate",
               companySettings.FinancialsPlusSettings.BusinessCommencementDate);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "ExchangeListing",
               companySettings.FinancialsPlusSettings.ExchangeListing);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "EntityDescription",
               companySettings.FinancialsPlusSettings.EntityDescription);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "EntityDescriptionApostrophe",
               companySettings.FinancialsPlusSettings.EntityDescriptionApostrophe);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "FrameworkDescription",
               companySettings.FinancialsPlusSettings.FrameworkDescription);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "FirmSignatory",
               companySettings.FinancialsPlusSettings.FirmSignatory);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "AdditionalProfessionalsFirmSignatory",
               companySettings.FinancialsPlusSettings.AdditionalProfessionalsFirmSignatory);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "Sector",
               companySettings.FinancialsPlusSettings.Sector);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "DistributionNaming",
               companySettings.FinancialsPlusSettings.DistributionNaming);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "UltimateParentEnterprise",
               companySettings.UltimateParentEnterprise);
            // The FinancialsPlus flag is saved in the same pass as AfrikaansFinancials above; a
            // loaded object already has AfrikaansFinancials false whenever this flag is true.
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "FinancialsPlus",
               companySettings.FinancialsPlusSettings.FinancialsPlus);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "AccountingPoliciesShow",
               companySettings.FinancialsPlusSettings.AccountingPoliciesShow);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "TableHeaderAlignment",
               companySettings.FinancialsPlusSettings.TableHeaderAlignment);

            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "CurrencySymbolLocation",
               companySettings.FinancialsPlusSettings.CurrencySymbolLocation);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "PageHeaderLineVisible",
               companySettings.FinancialsPlusSettings.PageHeaderLineVisible);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "RightAlignDirectors",
               companySettings.FinancialsPlusSettings.RightAlignDirectors);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "NumberOfDetailedIS",
               companySettings.FinancialsPlusSettings.NumberOfDetailedIS);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "ManagementReferences",
               companySettings.FinancialsPlusSettings.ManagementReferences);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "EmployeeReferences",
               companySettings.FinancialsPlusSettings.EmployeeReferences);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "DetailedISSign",
               companySettings.FinancialsPlusSettings.DetailedISSign);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "TransferDetail",
               companySettings.FinancialsPlusSettings.TransferDetail);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "DistributionsSoCI",
               companySettings.FinancialsPlusSettings.DistributionsSoCI);
            ConditionalUpdateCompanySetting(connectionInformation, dictionary, "DistributionsSoCE",
               companySettings.FinancialsPlusSettings.DistributionsSoCE);
            #endregion
         }

         // Reached in either branch only when no call threw; the object is then marked as having
         // no unsaved changes.
         companySettings.IsAnyDirty = false;
      }

      /// <summary>
      /// The int, double and bool overloads use the default ToString, so 12 becomes "12" and true
      /// becomes "True"; the string overload does the write.
      /// </summary>
      public static void UpdateCompanySetting(ConnectionInformation connectionInformation, string setting, int value)
      {
         UpdateCompanySetting(connectionInformation, setting, value.ToString());
      }

      public static void UpdateCompanySetting(ConnectionInformation connectionInformation, string setting, double value)
      {
         UpdateCompanySetting(connectionInformation, setting, value.ToString());
      }

      public static void UpdateCompanySetting(ConnectionInformation connectionInformation, string setting, bool value)
      {
         UpdateCompanySetting(connectionInformation, setting, value.ToString());
      }

      /// <summary>
      /// Dates are stored as yyyy/MM/dd HH:mm:ss, the pattern that GetDateOfCreation and
      /// GetDateOfSignature try first.
      /// </summary>
      public static void UpdateCompanySetting(ConnectionInformation connectionInformation, string setting,
         DateTime value)
      {
         UpdateCompanySetting(connectionInformation, setting, value.ToString("yyyy/MM/dd HH:mm:ss"));
      }

      /// <summary>
      /// Creates or updates one setting row. The row is looked up in the global in-memory
      /// collection rather than in storage reached through connectionInformation, and the
      /// connection is used only to persist the change. When rows are duplicated, only the first
      /// match is changed.
      /// </summary>
      public static void UpdateCompanySetting(ConnectionInformation connectionInformation, string setting,
         string value)
      {
            // Matches the setting name ordinally and case-sensitively; ToList takes a snapshot
            // before the collection is changed.
            var companySettingItemList = Globals.COLLECTIONS.CompanySettingCollection.Items
               .Where(x => x.Setting == setting).ToList();
            if (companySettingItemList.Count > 0)
            {
               // The in-memory row is changed first and then persisted, so readers of the global
               // collection see the new value as soon as it is assigned.
               companySettingItemList[0].Value = value;
               companySettingItemList[0].UpdateItem(connectionInformation);
            }
            else
            {
               // When no row matches, a new one is obtained from the global collection through
               // AddNew, given the name and value, and inserted through the connection with
               // CreateItem.
               var newCompanySettingItem =
                  Globals.COLLECTIONS.CompanySettingCollection.Items.AddNew();
               newCompanySettingItem.Setting = setting;
               newCompanySettingItem.Value = value;
               newCompanySettingItem.CreateItem(connectionInformation);
            }
      }

      /// <summary>
      /// Works like the two-argument overload, except that a null or empty result becomes
      /// defaultValue; whitespace-only text is returned unchanged.
      /// </summary>
      public static string GetCompanySetting(ConnectionInformation connectionInformation, string setting,
         string defaultValue)
      {
         var retVal = GetCompanySetting(connectionInformation, setting);
         if (!string.IsNullOrEmpty(retVal))
         {
            return retVal;
         }

         return defaultValue;
      }

      /// <summary>
      /// Chooses the source of the value. It uses the global collection when connectionInformation
      /// is the current client's connection and that collection has rows, and otherwise asks
      /// CompanySetupWorker through the given connection. An empty global collection therefore
      /// sends even the current client's reads to CompanySetupWorker.
      /// </summary>
      public static string GetCompanySetting(ConnectionInformation connectionInformation, string setting)
      {
         // The == on ConnectionInformation is reference equality unless that type overloads the
         // operator, so an equal but separate connection object takes the CompanySetupWorker path.
         if (Globals.CLIENT.ConnectionInformation == connectionInformation &&
             Globals.COLLECTIONS.CompanySettingCollection.Items.Count > 0)
         {
            return GetCompanySetting(setting);
         }

         return CompanySetupWorker.GetCompanySetting(connectionInformation, setting);
      }

      /// <summary>
      /// Looks the name up in the global collection only, using ordinal, case-sensitive matching.
      /// It returns the value of the first matching row, which can itself be null or empty.
      /// </summary>
      public static string GetCompanySetting(string setting)
      {
         var companySettingItemCollection = Globals.COLLECTIONS.CompanySettingCollection.Items
            .Where(x => x.Setting.Equals(setting)).ToList();
         if (companySettingItemCollection.Count > 0)
         {
            return companySettingItemCollection[0].Value;
         }

         // A missing setting yields an empty string, so callers cannot tell a missing row from one
         // stored as empty; the getters above treat both as absent.
         return string.Empty;
      }
   }
}
