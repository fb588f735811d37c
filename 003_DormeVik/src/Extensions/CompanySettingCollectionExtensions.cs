/*
 * Loads, deletes, copies and converts a company's named string settings, and merges chosen
 * settings from an older collection into a newer one. ReadItems fills the collection from one of
 * two sources: the cloud API, whose result is adjusted with practice-level settings, or the
 * database setup worker. DeleteAllItems and DuplicateItems both call ReadItems first when they
 * need the current or source items in memory. ToCompanySettingClass walks the name/value items and
 * turns each known name into a typed property, using ToInt, ToBool, ToDecimal and ToDateTimeExact
 * to parse stored strings with fallbacks. AsCompanySettingsValueDictionary gives a plain
 * name-to-value lookup, and InsertMissing carries a fixed set of settings and the sector from an
 * old collection into a new one.
 */
using CyraTor.Workers;
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using DranoVex.Extensions;
using DranoVex.Structures;
using DranoVex.ToolClasses;
using DranoVex.Views;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DormeVik.Extensions
{
	/// <summary>
	/// Each public member except the four parse helpers is an extension on
	/// CompanySettingCollection. Every extension works on the collection's Items list in place, so
	/// callers see the changes on the instance they passed in.
	/// </summary>
	public static class CompanySettingCollectionExtensions
	{
		/// <summary>
		/// Replaces the collection's items with the settings stored for the connection and reports
		/// progress around the read. Passing null for the connection makes it use the current
		/// client connection, and DeleteAllItems and DuplicateItems depend on this method leaving
		/// Items holding exactly what the source returned.
		/// </summary>
		public static void ReadItems(this CompanySettingCollection collection, ConnectionInformation connectionInformation = null)
		{
			// Announces the READ status under the collection's type name, which lets listeners
			// track which collection is loading. The matching NONE status at the end closes it.
			CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

			// A null argument falls back to the client's active connection, so a call with no
			// arguments reads from wherever the client is currently connected.
			connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

			// API connections read through the cloud client. Any other connection type takes the
			// else branch, where CompanySetupWorker fills this same collection directly.
			if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
			{
				var settings = ClientWorker.GetSettings(connectionInformation.CloudConnectionInformation);
				// The practice is looked up by parsing PracticeId as a GUID. Guid.Parse throws
				// FormatException on text that is not a GUID, and the dictionary indexer throws
				// KeyNotFoundException when that practice has not been loaded, so either failure
				// stops the read before Items is touched.
				settings = ClientWorker.GetPracSettings(settings, DXD.DICTIONARIES.PracticeDictionary[Guid.Parse(connectionInformation.CloudConnectionInformation.ToAuthenticationContext.PracticeId)]);
				// Clearing first makes the read a replacement rather than an append, so reading
				// twice does not leave duplicate settings in the list.
				collection.Items.Clear();
				collection.Items.AddRange(settings.ToCompanySettingCollection().Items);
			}
			else
				CompanySetupWorker.GetCompanySettings(connectionInformation, collection);

			// Resets the status to NONE once the read has returned normally. If either branch
			// throws, this line is not reached and READ stays as the last status sent.
			CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
		}
		/// <summary>
		/// Removes every setting at the target connection and then empties the in-memory list. A
		/// null connection means the client's active connection, as in ReadItems.
		/// </summary>
		public static void DeleteAllItems(this CompanySettingCollection collection, ConnectionInformation connectionInformation = null)
		{
			connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

			if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
			{
				// On the API path the collection is first refilled from the server, so DeleteItems
				// acts on the items the server actually holds rather than on whatever was in
				// memory before the call.
				ReadItems(collection, connectionInformation);
				collection.DeleteItems(connectionInformation);
			}
			else
				BaseWorker.DeleteAllRows(connectionInformation, DatabaseTools.GetTableName(collection.GetType()));

			// Runs after either branch, so the collection is empty on return whether rows were
			// deleted item by item or as a whole table.
			collection.Items.Clear();
		}
		/// <summary>
		/// Copies settings from one connection to another by reading from the source into this
		/// collection and then creating them at the destination. Both connections default to the
		/// client's active connection, so omitting both reads and writes the same place.
		/// </summary>
		public static void DuplicateItems(this CompanySettingCollection collection, ConnectionInformation sourceConnectionInformation = null, ConnectionInformation destinationConnectionInformation = null, bool persistGUIDs = false)
		{
			sourceConnectionInformation = sourceConnectionInformation ?? DXD.CLIENT.ConnectionInformation;

			destinationConnectionInformation = destinationConnectionInformation ?? DXD.CLIENT.ConnectionInformation;

			// ReadItems replaces Items, so any items the collection held before the call are
			// discarded, and after the copy it holds the source's settings.
			collection.ReadItems(sourceConnectionInformation);
			// persistGUIDs is passed through unchanged. The third argument is fixed at false for
			// every duplicate made here.
			collection.CreateItems(destinationConnectionInformation, persistGUIDs, false);
		}
		/// <summary>
		/// Builds a name-to-value lookup from the items in list order. The dictionary uses the
		/// default ordinal comparer, so names differing only in letter case become separate keys.
		/// </summary>
		public static Dictionary<string, string> AsCompanySettingsValueDictionary(this CompanySettingCollection Collection)
		{
			var dictionary = new Dictionary<string, string>();
			try
			{
				foreach (var item in Collection.Items)
				{
					// When a name repeats, the first item's value is kept and later ones are
					// skipped. For items A=1 then A=2, the lookup holds A=1, which is the opposite
					// of ToCompanySettingClass, where the last item wins.
					if (!dictionary.ContainsKey(item.Setting))
						dictionary.Add(item.Setting, item.Value);
				}
			}
			catch
			{
				throw;
			}

			return dictionary;
		}
		/// <summary>
		/// Builds a new settings object by matching each item's name against known setting names
		/// and parsing the value to the property's type. A setting that has no item leaves the
		/// property as the new object constructs it. The parse defaults below apply only when an
		/// item exists but its text does not parse.
		/// </summary>
		public static CompanySettingsClass ToCompanySettingClass(this CompanySettingCollection collection)
		{
			var settings = new CompanySettingsClass();

			foreach (var item in collection.Items)
			{
				// Names match exactly and case-sensitively, and items with names not listed are
				// ignored. When a name repeats, each later item overwrites the earlier assignment,
				// so the last one in Items decides the value.
				switch (item.Setting)
				{
					case "AccountingPeriod":
						// An item with an unreadable value gives a 12-month period. For example,
						// "" or "twelve" yields 12, while "6" yields 6.
						settings.AccountingPeriod = ToInt(item.Value, 12);
						break;

					case "AfrikaansFinancials":
						settings.AfrikaansFinancials = ToBool(item.Value, false);
						break;

					case "AGMDate":
						// Date settings go through ToDateTimeExact, which tries several text
						// formats before falling back. When none of them fits, the result is
						// DateTime.MinValue.
						settings.AGMDate = ToDateTimeExact(item.Value, DateTime.MinValue);
						break;

					case "ApprovalDate":
						settings.ApprovalDate = ToDateTimeExact(item.Value, DateTime.MinValue);
						break;

					case "AuditorsOverride":
						settings.AuditorsOverride = item.Value;
						break;
					case "AdditionalProfessionals":
						settings.AdditionalProfessionals = item.Value;
						break;
					case "AutomaticPageBreaks":
						// The three automatic layout flags fall back to true rather than false, so
						// an unreadable value leaves the automatic behaviour on.
						settings.AutomaticPageBreaks = ToBool(item.Value, true);
						break;

					case "AutomaticPageOrientation":
						settings.AutomaticPageOrientation = ToBool(item.Value, true);
						break;

					case "AutomaticPrintArea":
						settings.AutomaticPrintArea = ToBool(item.Value, true);
						break;

					case "Bankers":
						settings.Bankers = item.Value;
						break;

					case "CompanyName":
						settings.CompanyName = item.Value;
						break;

					case "CurrencyRounding":
						settings.CurrencyRounding = item.Value;
						break;

					case "CurrencySymbol":
						settings.CurrencySymbol = item.Value;
						break;

					case "CurrentRounding":
						settings.CurrentRounding = ToBool(item.Value, true);
						break;

					case "CurrentYearOverrideDate":
						settings.CurrentYearOverrideDate = ToDateTimeExact(item.Value, DateTime.MinValue);
						break;

					case "DateOfSignature":
						settings.DateOfSignature = ToDateTimeExact(item.Value, DateTime.MinValue);
						break;
                    case "AdditionalProfessionalsDateOfSignature":
                        settings.AdditionalProfessionalsDateOfSignature = ToDateTimeExact(item.Value, DateTime.MinValue);
                        break;
                    case "DisclosureTypeId":
						settings.DisclosureTypeId = item.Value;
						break;

					case "EntityType":
						settings.EntityType = item.Value;
						break;

					case "FileGUID":
						settings.FileGUID = item.Value;
						break;

					case "FirmType":
						settings.FirmType = item.Value;
						break;
                    case "AdditionalProfessionalsFirmType":
                        settings.AdditionalProfessionalsFirmType = item.Value;
                        break;
                    case "Framework":
						settings.Framework = item.Value;
						break;

					case "Locale":
						settings.Locale = item.Value;

						// A locale stored in Arabic script is normalised to the English word
						// "Arabic". Any other locale text is kept exactly as stored.
						if (settings.Locale == "العربية")
							settings.Locale = "Arabic";

						break;

					case "ManagementAccounts":
						settings.ManagementAccounts = ToBool(item.Value, false);
						break;

					case "Materiality":
						// Materiality and NetIncome default to zero when their text does not parse
						// as a decimal in the current culture.
						settings.Materiality = ToDecimal(item.Value, 0.0m);
						break;

					case "Methodology":
						settings.Methodology = item.Value;
						break;

					case "MonthlyJournals":
						settings.MonthlyJournals = ToBool(item.Value, false);
						break;

					case "NatureOfBusiness":
						settings.NatureOfBusiness = item.Value;
						break;

					case "NetIncome":
						settings.NetIncome = ToDecimal(item.Value, 0.0m);
						break;

					case "OverrideDates":
						settings.OverrideDates = ToBool(item.Value, false);
						break;

					case "ParentEnterprise":
						settings.ParentEnterprise = item.Value;
						break;

                    case "UltimateParentEnterprise":
                        settings.UltimateParentEnterprise = item.Value;
                        break;
                    case "PlaceOfSignature":
						settings.PlaceOfSignature = item.Value;
						break;

					case "PreviousAccountingPeriod":
						settings.PreviousAccountingPeriod = ToInt(item.Value, 12);
						break;

					case "Prior2Rounding":
						settings.Prior2Rounding = ToBool(item.Value, true);
						break;

					case "PriorRounding":
						settings.PriorRounding = ToBool(item.Value, true);
						break;

					case "PriorRoundingType":
						settings.PriorRoundingType = item.Value;
						break;

					case "PriorYearEndDate":
						settings.PriorYearEndDate = ToDateTimeExact(item.Value, DateTime.MinValue);
						break;

					case "PriorYearOverrideDate":
						settings.PriorYearOverrideDate = ToDateTimeExact(item.Value, DateTime.MinValue);
						break;

					case "RegistrationNo":
						settings.RegistrationNo = item.Value;
						break;

					case "ReportLetterhead":
						settings.ReportLetterhead = ToBool(item.Value, true);
						break;

					case "ReportingAsOverride":
						settings.ReportingAsOverride = item.Value;
						break;
					case "AdditionalProfessionalsReportingAs":
						settings.AdditionalProfessionalsReportingAs = item.Value;
						break;
					case "RetainedIncomeAccount":
						settings.RetainedIncomeAccount = item.Value;
						break;

					case "RoundingType":
						settings.RoundingType = item.Value;
						break;

					case "Secretaries":
						settings.Secretaries = item.Value;
						break;

					case "ShowSideBar":
						settings.ShowSideBar = ToBool(item.Value, true);
						break;

					case "TaxNumber":
						settings.TaxNumber = item.Value;
						break;

					case "PAYE":
						// The stored names PAYE, SDL and UIF map to properties with a Number
						// suffix. Renaming either side breaks the match silently, because
						// unmatched names are simply ignored.
						settings.PAYENumber = item.Value;
						break;

					case "SDL":
						settings.SDLNumber = item.Value;
						break;

					case "UIF":
						settings.UIFNumber = item.Value;
						break;

					case "ClientCode":
						settings.ClientCode = item.Value;
						break;

					case "ForeignCurrencyEnabled":
						settings.ForeignCurrencyEnabled = ToBool(item.Value, true);
						break;

					case "ForeignCurrencySymbol":
						settings.ForeignCurrencySymbol = item.Value;
						break;

					case "ForeignCurrencyRateDescription":
						settings.ForeignCurrencyDescription = item.Value;
						break;

					case "ForeignCurrencySpotRate":
						// Every foreign currency rate, current and prior, falls back to 1.0 rather
						// than 0 when its text cannot be parsed.
						settings.ForeignCurrencySpotRate = ToDecimal(item.Value, 1.0m);
						break;

					case "ForeignCurrencyAverageRate":
						settings.ForeignCurrencyAverageRate = ToDecimal(item.Value, 1.0m);
						break;

					case "ForeignCurrencyPriorSpotRate":
						settings.ForeignCurrencyPriorSpotRate = ToDecimal(item.Value, 1.0m);
						break;

					case "ForeignCurrencyPriorAverageRate":
						settings.ForeignCurrencyPriorAverageRate = ToDecimal(item.Value, 1.0m);
						break;

					case "ForeignCurrencyPrior2SpotRate":
						settings.ForeignCurrencyPrior2SpotRate = ToDecimal(item.Value, 1.0m);
						break;

					case "ForeignCurrencyPrior2AverageRate":
						settings.ForeignCurrencyPrior2AverageRate = ToDecimal(item.Value, 1.0m);
						break;

					case "TemplateType":
						settings.TemplateType = item.Value;
						break;

					case "ThousandRounding":
						settings.ThousandRounding = ToBool(item.Value, false);
						break;

					case "TradingAs":
						settings.TradingAs = item.Value;
						break;

					case "VATNumber":
						settings.VATNumber = item.Value;
						break;

					case "VATRate":
						settings.VATRate = ToDecimal(item.Value, 0.0m);
						break;

					case "YearsToReportOn":
						// YearsToReportOn and the Prior2 to Prior4 accounting periods default to
						// 0. The current and previous periods instead default to 12.
						settings.YearsToReportOn = ToInt(item.Value, 0);
						break;

					//Tax Rates
					case "TaxRate":
						// Tax rates for the current year and four prior years are parsed as
						// decimals and default to zero. For example, "28" becomes 28 and "28%"
						// becomes 0, since the percent sign does not parse.
						settings.TaxRate = ToDecimal(item.Value, 0.0m);
						break;

					case "TaxRatePrior":
						settings.TaxRatePrior = ToDecimal(item.Value, 0.0m);
						break;

					case "TaxRatePrior2":
						settings.TaxRatePrior2 = ToDecimal(item.Value, 0.0m);
						break;

					case "TaxRatePrior3":
						settings.TaxRatePrior3 = ToDecimal(item.Value, 0.0m);
						break;

					case "TaxRatePrior4":
						settings.TaxRatePrior4 = ToDecimal(item.Value, 0.0m);
						break;

					//Dates
					case "YearEndDate":
						settings.YearEndDate = ToDateTimeExact(item.Value, DateTime.MinValue);
						break;

					case "YearStartDate":
						settings.YearStartDate = ToDateTimeExact(item.Value, DateTime.MinValue);
						break;

					case "Prior2YearEndDate":
						settings.Prior2YearEndDate = ToDateTimeExact(item.Value, DateTime.MinValue);
						break;

					case "Prior3YearEndDate":
						settings.Prior3YearEndDate = ToDateTimeExact(item.Value, DateTime.MinValue);
						break;

					case "Prior4YearEndDate":
						settings.Prior4YearEndDate = ToDateTimeExact(item.Value, DateTime.MinValue);
						break;

					case "PriorYearStartDate":
						settings.PriorYearStartDate = ToDateTimeExact(item.Value, DateTime.MinValue);
						break;

					case "Prior2YearStartDate":
						settings.Prior2YearStartDate = ToDateTimeExact(item.Value, DateTime.MinValue);
						break;

					case "Prior3YearStartDate":
						settings.Prior3YearStartDate = ToDateTimeExact(item.Value, DateTime.MinValue);
						break;

					case "Prior4YearStartDate":
						settings.Prior4YearStartDate = ToDateTimeExact(item.Value, DateTime.MinValue);
						break;

					case "Prior2AccountingPeriod":
						settings.Prior2AccountingPeriod = ToInt(item.Value, 0);
						break;

					case "Prior3AccountingPeriod":
						settings.Prior3AccountingPeriod = ToInt(item.Value, 0);
						break;

					case "Prior4AccountingPeriod":
						settings.Prior4AccountingPeriod = ToInt(item.Value, 0);
						break;

					case "HeadingCase":
						settings.HeadingCase = item.Value;
						break;

					case "SignatureDate":
						// SignatureDate is kept as raw text with no parsing, unlike
						// DateOfSignature above, which is converted to a DateTime.
						settings.SignatureDate = item.Value;
						break;

					case "AddressPlacement":
						settings.AddressPlacement = item.Value;
						break;

					case "ReferAnnual":
						settings.ReferAnnual = ToBool(item.Value, false);
						break;

					case "TypeOfTrust":
						settings.TypeOfTrust = item.Value;
						break;
					case "AdditionalProfessionalsDesignation":
						settings.AdditionalProfessionalsDesignation = item.Value;
						break;
					case "ProfessionalsDesignation":
						settings.ProfessionalsDesignation = item.Value;
						break;

					case "FirmPrintLocation":
						settings.FirmPrintLocation = item.Value;
						break;

                        case "AdditionalProfessionalsRole":
                            settings.AdditionalProfessionalsRole = item.Value;
                            break;
                    //XBRL
                    case "TypeOfCompany":
                        // The XBRL settings are assigned onto the nested XBRLSettings object of
                        // the new instance rather than onto top-level properties.
                        settings.XBRLSettings.TypeOfCompany = item.Value;
                        break;

					case "AFSAudited":
						// The three financial statement flags use stored names shortened to AFS,
						// while the target properties use the full words.
						settings.XBRLSettings.AnnualFinancialStatementsAudited = ToBool(item.Value, false);
						break;

					case "AFSInternallyCompiled":
						settings.XBRLSettings.AnnualFinancialStatementsInternallyCompiled = ToBool(item.Value, false);
						break;

					case "AFSIndependentlyCompiled":
						settings.XBRLSettings.AnnualFinancialStatementsIndependentlyCompiledAndReportedOn = ToBool(item.Value, false);
						break;

					case "AverageNumberOfEmployees":
						settings.XBRLSettings.AverageNumberOfEmployees = ToInt(item.Value, 0);
						break;

					case "CellPhoneNumberOfCompany":
						settings.XBRLSettings.CellPhoneNumberOfCompany = item.Value;
						break;

					case "CustomerCode":
						settings.XBRLSettings.CustomerCode = item.Value;
						break;

					case "DateOfPublicationOfFinancialStatements":
						settings.XBRLSettings.DateOfPublicationOfFinancialStatements = ToDateTimeExact(item.Value, DateTime.MinValue);
						break;
                    case "DateOfAuditOfFinancialStatements":
                        settings.XBRLSettings.DateOfAuditOfFinancialStatements = ToDateTimeExact(item.Value, DateTime.MinValue);
                        break;
                    case "MaximumNumberOfIndividualsWithBeneficialInterestInSecuritiesOfCompanyOrMembersInCaseOfNonProfitCompany":
						settings.XBRLSettings.MaximumNumberOfIndividualsWithBeneficialInterestInSecuritiesOfCompanyOrMembersInCaseOfNonProfitCompany = ToInt(item.Value, 0);
						break;

					case "NameOfDesignatedPersonResponsibleForCompliance":
						settings.XBRLSettings.NameOfDesignatedPersonResponsibleForCompliance = item.Value;
						break;

					case "NameOfDesignatedPersonResponsibleForFinancialAccountabilityOfCompany":
						settings.XBRLSettings.NameOfDesignatedPersonResponsibleForFinancialAccountabilityOfCompany = item.Value;
						break;

					case "PracticeNumberOfDesignatedPersonPerformingIndependentReviewOfAnnualFinancialStatements":
						settings.XBRLSettings.PracticeNumberOfDesignatedPersonPerformingIndependentReviewOfAnnualFinancialStatements = item.Value;
						break;

					case "ProfessionalDesignationOfIndividualResponsibleForPreparationOrSupervisingPreparationOfFinancialStatements":
						settings.XBRLSettings.ProfessionalDesignationOfIndividualResponsibleForPreparationOrSupervisingPreparationOfFinancialStatements = item.Value;
						break;

					case "RegistrationNumberOfCompanyOfDesignatedPersonResponsibleForCompliance":
						settings.XBRLSettings.RegistrationNumberOfCompanyOfDesignatedPersonResponsibleForCompliance = item.Value;
						break;

					case "ResponsibilityForCompilingFinancialInformationAndPreparingReportsOrStatements":
						settings.XBRLSettings.ResponsibilityForCompilingFinancialInformationAndPreparingReportsOrStatements = item.Value;
						break;

					case "ResponsibilityForPerformingIndependentReviewOfAnnualFinancialStatements":
						settings.XBRLSettings.ResponsibilityForPerformingIndependentReviewOfAnnualFinancialStatements = item.Value;
						break;

					case "ResponsibilityForProvidingAdviceToCompanyConcerningMaintenanceOfFinancialRecords":
						settings.XBRLSettings.ResponsibilityForProvidingAdviceToCompanyConcerningMaintenanceOfFinancialRecords = item.Value;
						break;

					case "ResponsibilityForRecordingDayToDayFinancialTransactionsAndMaintainingCompanysFinancialRecords":
						settings.XBRLSettings.ResponsibilityForRecordingDayToDayFinancialTransactionsAndMaintainingCompanysFinancialRecords = item.Value;
						break;

					case "TelephoneNumberOfDesignatedPersonResponsibleForFinancialAccountabilityOfCompany":
						settings.XBRLSettings.TelephoneNumberOfDesignatedPersonResponsibleForFinancialAccountabilityOfCompany = item.Value;
						break;

					case "NameOfIndividualResponsibleForPreparationOrSupervisingPreparationOfFinancialStatements":
						settings.XBRLSettings.NameOfIndividualResponsibleForPreparationOrSupervisingPreparationOfFinancialStatements = item.Value;
						break;

					case "PublicInterestScore":
						settings.XBRLSettings.PublicInterestScore = ToInt(item.Value, 0);
						break;

					case "EmailAddressOfCompany":
						settings.XBRLSettings.EmailAddressOfCompany = item.Value;
						break;

					case "PrincipalPlaceOfBusinessOfCompany":
						settings.XBRLSettings.PrincipalPlaceOfBusinessOfCompany = item.Value;
						break;

					case "BusinessAddress1":
						settings.XBRLSettings.BusinessAddress1 = item.Value;
						break;

					case "BusinessAddress2":
						settings.XBRLSettings.BusinessAddress2 = item.Value;
						break;

					case "BusinessAddress3":
						settings.XBRLSettings.BusinessAddress3 = item.Value;
						break;

					case "BusinessAddress4":
						settings.XBRLSettings.BusinessAddress4 = item.Value;
						break;

					case "BusinessAddressCode":
						settings.XBRLSettings.BusinessAddressCode = item.Value;
						break;

					case "PostalAddress1":
						settings.XBRLSettings.PostalAddress1 = item.Value;
						break;

					case "PostalAddress2":
						settings.XBRLSettings.PostalAddress2 = item.Value;
						break;

					case "PostalAddress3":
						settings.XBRLSettings.PostalAddress3 = item.Value;
						break;

					case "PostalAddress4":
						settings.XBRLSettings.PostalAddress4 = item.Value;
						break;

					case "PostalAddressCode":
						settings.XBRLSettings.PostalAddressCode = item.Value;
						break;

					//Arabic
					case "ArabicDateofSignature":
                        // All Arabic settings, including the date and year-end values, are copied
                        // as raw strings with no parsing.
                        settings.ArabicSettings.ArabicDateofSignature = item.Value;
                        break;

					case "ArabicYearEnd":
						settings.ArabicSettings.ArabicYearEnd = item.Value;
						break;

					case "ArabicPriorYearEnd":
						settings.ArabicSettings.ArabicPriorYearEnd = item.Value;
						break;

					case "AuditorLicenseNo":
						settings.ArabicSettings.AuditorLicenseNo = item.Value;
						break;

                    case "DZITFinancialNo ":
                        settings.ArabicSettings.DZITFinancialNo = item.Value;
                        break;

					case "IssuesNumberOfShare":
						settings.ArabicSettings.IssuesNumberOfShare = item.Value;
						break;

					case "RegistrationDate":
						settings.ArabicSettings.RegistrationDate = item.Value;
						break;

					case "SAGIALicenseDate":
						settings.ArabicSettings.SAGIALicenseDate = item.Value;
						break;

					case "SAGIALicenseNo":
						settings.ArabicSettings.SAGIALicenseNo = item.Value;
						break;

					case "ValueOfShare ":
                        settings.ArabicSettings.ValueOfShare = item.Value;
                        break;

                    //FinancialsPlus Settings
                    case "ReferenceBoard":
						// FinancialsPlus settings are assigned onto the nested
						// FinancialsPlusSettings object. Their flags default to false when the
						// stored text is not a boolean.
						settings.FinancialsPlusSettings.ReferenceBoard = ToBool(item.Value, false);
						break;

					case "BoardDescription":
						settings.FinancialsPlusSettings.BoardDescription = item.Value;
						break;

					case "ManagementDescriptionSingular":
						settings.FinancialsPlusSettings.ManagementDescriptionSingular = item.Value;
						break;

					case "ManagementDescriptionPlural":
						settings.FinancialsPlusSettings.ManagementDescriptionPlural = item.Value;
						break;

					case "ManagementDescriptionSingularApostrophe":
						settings.FinancialsPlusSettings.ManagementDescriptionSingularApostrophe = item.Value;
						break;

					case "ManagementDescriptionPluralApostrophe":
						settings.FinancialsPlusSettings.ManagementDescriptionPluralApostrophe = item.Value;
						break;

					case "OwnerDescriptionSingular":
						settings.FinancialsPlusSettings.OwnerDescriptionSingular = item.Value;
						break;

					case "OwnerDescriptionPlural":
						settings.FinancialsPlusSettings.OwnerDescriptionPlural = item.Value;
						break;

					case "OwnerDescriptionSingularApostrophe":
						settings.FinancialsPlusSettings.OwnerDescriptionSingularApostrophe = item.Value;
						break;

					case "OwnerDescriptionPluralApostrophe":
						settings.FinancialsPlusSettings.OwnerDescriptionPluralApostrophe = item.Value;
						break;

					case "LegalFormOfEntity":
						settings.FinancialsPlusSettings.LegalFormOfEntity = item.Value;
						break;

					case "CapitalNaming":
						settings.FinancialsPlusSettings.CapitalNaming = item.Value;
						break;

					case "EquityNaming":
						settings.FinancialsPlusSettings.EquityNaming = item.Value;
						break;

					case "IFRSFrameworks":
						settings.FinancialsPlusSettings.IFRSFrameworks = item.Value;
						break;

					case "Capitalization":
						settings.FinancialsPlusSettings.Capitalization = ToBool(item.Value, false);
						break;

					case "ListingInvestments":
						settings.FinancialsPlusSettings.ListingInvestments = ToBool(item.Value, false);
						break;

					case "ListingIntangibleAssets":
						settings.FinancialsPlusSettings.ListingIntangibleAssets = ToBool(item.Value, false);
						break;

					case "ListingOtheFinanciaAssets":
						settings.FinancialsPlusSettings.ListingOtheFinancialAssets = ToBool(item.Value, false);
						break;

					case "ListingBiologicalAssets":
						settings.FinancialsPlusSettings.ListingBiologicalAssets = ToBool(item.Value, false);
						break;

					case "ListingOtherNonFinancialAssets":
						settings.FinancialsPlusSettings.ListingOtherNonFinancialAssets = ToBool(item.Value, false);
						break;

					case "ListingProvisions":
						settings.FinancialsPlusSettings.ListingProvisions = ToBool(item.Value, false);
						break;

					case "ListingOtherFinancialLiabilities":
						settings.FinancialsPlusSettings.ListingOtherFinancialLiabilities = ToBool(item.Value, false);
						break;

					case "ListingOtherNonFinancialLiabilities":
						settings.FinancialsPlusSettings.ListingOtherNonFinancialLiabilities = ToBool(item.Value, false);
						break;

					case "BalanceSheetFirst":
						// The stored name BalanceSheetFirst fills the BalanceSheetOrder property,
						// and its text is kept as stored rather than read as a boolean.
						settings.FinancialsPlusSettings.BalanceSheetOrder = item.Value;
						break;

					case "PresentedSoCI":
						settings.FinancialsPlusSettings.PresentedSoCI = item.Value;
						break;

					case "SeparateOCI":
						settings.FinancialsPlusSettings.SeparateOCI = item.Value;
						break;

					case "IncludeBasicEarningsPerShare":
						settings.FinancialsPlusSettings.IncludeBasicEarningsPerShare = ToBool(item.Value, false);
						break;

					case "IncludeDilutedEarningsPerShare":
						settings.FinancialsPlusSettings.IncludeDilutedEarningsPerShare = ToBool(item.Value, false);
						break;

					case "DetailedListingOfReserves":
						settings.FinancialsPlusSettings.DetailedListingOfReserves = item.Value;
						break;

					case "CashFlow":
						settings.FinancialsPlusSettings.CashFlow = item.Value;
						break;

					case "XBRLDetail":
						settings.FinancialsPlusSettings.XBRLDetail = ToBool(item.Value, false);
						break;

					case "PresenationOfProfitOrLoss":
						settings.FinancialsPlusSettings.ProfitLossPresentation = item.Value;
						break;

					case "CountryOfIncorporation":
						settings.FinancialsPlusSettings.CountryOfIncorporation = item.Value;
						break;

					case "ApplicableAct":
						settings.FinancialsPlusSettings.ApplicableAct = item.Value;
						break;

					case "AdditionalAct":
						settings.FinancialsPlusSettings.AdditionalAct = item.Value;
						break;

					case "CashFlowTaxRefunded":
						settings.FinancialsPlusSettings.CashFlowTaxRefunded = item.Value;
						break;

					case "EntitySentenceCase":
						settings.FinancialsPlusSettings.EntitySentenceCase = item.Value;
						break;

					case "CashFlowGovernmentGrants":
						settings.FinancialsPlusSettings.CashFlowGovernmentGrants = item.Value;
						break;

					case "CurrencyDescription":
						settings.FinancialsPlusSettings.CurrencyDescription = item.Value;
						break;

					case "BusinessCommencementDate":
						settings.FinancialsPlusSettings.BusinessCommencementDate = ToDateTimeExact(item.Value, DateTime.MinValue);
						break;

					case "ExchangeListing":
						settings.FinancialsPlusSettings.ExchangeListing = item.Value;
						break;

					case "EntityDescription":
						settings.FinancialsPlusSettings.EntityDescription = item.Value;
						break;

					case "EntityDescriptionApostrophe":
						settings.FinancialsPlusSettings.EntityDescriptionApostrophe = item.Value;
						break;

					case "FrameworkDescription":
						settings.FinancialsPlusSettings.FrameworkDescription = item.Value;
						break;

					case "FirmSignatory":
						settings.FinancialsPlusSettings.FirmSignatory = item.Value;
						break;

                    case "AdditionalProfessionalsFirmSignatory":
                        settings.FinancialsPlusSettings.AdditionalProfessionalsFirmSignatory = item.Value;
                        break;
                    case "Sector":
						settings.FinancialsPlusSettings.Sector = item.Value;
						break;
					case "DistributionNaming":
						settings.FinancialsPlusSettings.DistributionNaming = item.Value;
						break;
					case "AccountingPoliciesShow":
						settings.FinancialsPlusSettings.AccountingPoliciesShow = item.Value;
						break;
					case "FinancialsPlus":
						settings.FinancialsPlusSettings.FinancialsPlus = ToBool(item.Value, false);
						break;
					case "TableHeaderAlignment":
						settings.FinancialsPlusSettings.TableHeaderAlignment = item.Value;
						break;
					case "CurrencySymbolLocation":
						settings.FinancialsPlusSettings.CurrencySymbolLocation = item.Value;
						break;
					case "PageHeaderLineVisible":
						settings.FinancialsPlusSettings.PageHeaderLineVisible = ToBool(item.Value, false);
						break;
					case "NumberOfDetailedIS":
						// The count of detailed income statement items defaults to 5 when its text
						// is not an integer.
						settings.FinancialsPlusSettings.NumberOfDetailedIS = ToInt(item.Value, 5);
						break;
					case "RightAlignDirectors":
						settings.FinancialsPlusSettings.RightAlignDirectors = ToBool(item.Value, false);
						break;
					case "ManagementReferences":
						settings.FinancialsPlusSettings.ManagementReferences = ToBool(item.Value, false);
						break;
					case "EmployeeReferences":
						settings.FinancialsPlusSettings.EmployeeReferences = ToBool(item.Value, false);
						break;
					case "DetailedISSign":
						settings.FinancialsPlusSettings.DetailedISSign = ToBool(item.Value, false);
						break;
					case "TransferDetail":
						settings.FinancialsPlusSettings.TransferDetail = ToBool(item.Value, false);
						break;
					case "DistributionsSoCI":
						settings.FinancialsPlusSettings.DistributionsSoCI = ToBool(item.Value, false);
						break;
					case "DistributionsSoCE":
						settings.FinancialsPlusSettings.DistributionsSoCE = ToBool(item.Value, false);
						break;
				}
			}
			// The object is returned even when no item matched any known name. In that case every
			// property is left as constructed.
			return settings;
		}
		/// <summary>
		/// Converts stored date text to a DateTime by trying progressively looser formats and
		/// returning the first that fits. Two fixed invariant formats come first, then every
		/// pattern of en-GB, en-ZA and en-US in that order, and finally a free parse in the current
		/// culture.
		/// </summary>
		public static DateTime ToDateTimeExact(string value, DateTime defaultValue)
		{
			DateTime dateTime = defaultValue;

			// The two fixed formats cover year-first and day-first text with a time. For example,
			// "2020/03/31 00:00:00" matches here, and "31/03/2020 00:00:00" matches on the next
			// line.
			if (DateTime.TryParseExact(value, "yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime))
				return dateTime;
			if (DateTime.TryParseExact(value, "dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime))
				return dateTime;

			// The en-GB patterns are tried before the en-US ones, so day-first readings win for
			// ambiguous text. For example, "03/04/2020" becomes 3 April rather than 4 March. The
			// patterns are parsed with the invariant culture, and NoCurrentDateDefault makes
			// time-only text fall on 1 January of year 1 instead of today.
			var culture = new CultureInfo("en-GB");
			foreach (var format in culture.DateTimeFormat.GetAllDateTimePatterns())
				if (DateTime.TryParseExact(value, format, CultureInfo.InvariantCulture, DateTimeStyles.NoCurrentDateDefault, out dateTime))
					return dateTime;

			// The en-ZA patterns are reached only when no en-GB pattern fits the value.
			culture = new CultureInfo("en-ZA");
			foreach (var format in culture.DateTimeFormat.GetAllDateTimePatterns())
				if (DateTime.TryParseExact(value, format, CultureInfo.InvariantCulture, DateTimeStyles.NoCurrentDateDefault, out dateTime))
					return dateTime;

			// The en-US patterns are the last exact attempt, so month-first readings apply only to
			// text no earlier pattern accepts.
			culture = new CultureInfo("en-US");
			foreach (var format in culture.DateTimeFormat.GetAllDateTimePatterns())
				if (DateTime.TryParseExact(value, format, CultureInfo.InvariantCulture, DateTimeStyles.NoCurrentDateDefault, out dateTime))
					return dateTime;

			// This final parse uses the current culture. When it fails, it sets dateTime to
			// DateTime.MinValue, and that value is returned.
			DateTime.TryParse(value, out dateTime);

			return dateTime;
		}
		/// <summary>
		/// bool.TryParse accepts only "true" or "false" in any letter case, with surrounding
		/// whitespace allowed. Text such as "1" or "yes" falls back to the supplied value.
		/// </summary>
		public static bool ToBool(string input, bool value)
		{
			// An empty or unreadable input keeps the default.
			return bool.TryParse(input, out var returnValue) ? returnValue : value;
		}
		/// <summary>
		/// Only whole-number text parses, read in the current culture. For example, "12" gives 12,
		/// while "12.0" or "12 months" gives the supplied default.
		/// </summary>
		public static int ToInt(string input, int value)
		{
			// An empty or unreadable input keeps the default.
			return int.TryParse(input, out var returnValue) ? returnValue : value;
		}
		/// <summary>
		/// Decimal text is read with the current culture's number format, so the decimal separator
		/// that parses depends on the machine's culture setting.
		/// </summary>
		public static decimal ToDecimal(string input, decimal value)
		{
			// An empty or unreadable input keeps the default.
			return decimal.TryParse(input, out var returnValue) ? returnValue : value;
		}
		/// <summary>
		/// Copies a fixed set of settings from an older collection into this one, overwriting
		/// values that already exist and adding items that are missing. The sector is then filled
		/// from the old collection only when this one lacks it or has it empty.
		/// </summary>
		public static void InsertMissing(this CompanySettingCollection collection, CompanySettingCollection oldCompanySettingCollection)
		{
			// The names are stored in lowercase, and each old item's name is lowercased before the
			// lookup, so matching ignores letter case.
			var settings = new List<string>() {
	"auditorsoverride",
    "automaticpagebreaks",
	"automaticpageorientation",
	"automaticprintarea",
	"currentyearoverridedate",
    "currentrounding",
    "lasttableheaderalignment",
    "netincome",
	"prioryearoverridedate",
    "reportingasoverride",
	"reportletterhead",
	"holdingsubsidiary",
    "retainedincomeaccount",
    "showsidebar",
	"showclientname",
	"templatetype",
	"thousandrounding",
    "dateofcreation",
	"ifrsframeworks",
    "xbrltaxonomyupdated",
    "singleyearreporting",
    "xbrlsurveycompiled",
    "xbrlsurveydone",
    "xbrlsurveyengagement",
    "xbrlsurveyentitytype",
    "xbrlsurveyfivemillion",
    "xbrlsurveymoi",
    "xbrlsurveypublicinterestscore"
};
			// Only old items whose lowercased name is in the list are carried over. ToList takes a
			// snapshot of the matches before the loop begins adding to the other collection.
			foreach (var companySettingItem in oldCompanySettingCollection.Items.Where(x => settings.Contains(x.Setting.ToLower())).ToList())
			{
				// Only the first item with the same name, compared case-insensitively, is updated
				// when this collection holds more than one.
				var existing = collection.Items.FirstOrDefault(x => x.Setting.ToLower() == companySettingItem.Setting.ToLower());

				// An existing item keeps its own name text and takes the old value. A missing one
				// is added using the old collection's item.
				if (existing != null)
					existing.Value = companySettingItem.Value;
				else
					collection.Items.Add(companySettingItem);
			}

			//Update sector
			var sector = collection.Items.FirstOrDefault(x => x.Setting.ToLower() == "sector");
			// Unlike the listed settings, the sector is never overwritten when this collection
			// already has a non-empty value for it.
			var oldSector = oldCompanySettingCollection.Items.FirstOrDefault(x => x.Setting.ToLower() == "sector");
			// Three cases apply: an empty current sector takes the old value, a missing one gets
			// the old item added, and a missing old sector changes nothing.
			if (sector != null && oldSector != null)
			{
				if (string.IsNullOrEmpty(sector.Value))
					sector.Value = oldSector.Value;
			}
			else if (sector == null && oldSector != null)
				collection.Items.Add(oldSector);
		}
	}
}
