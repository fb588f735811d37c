/*
 * Holds one set of display and presentation settings for generated financial statements as plain
 * values: strings for wording and named choices, booleans for on/off options, one DateTime and one
 * int count. Every property getter returns its private field. Every setter hands the field by
 * reference, with the new value, to the inherited SetProperty instead of assigning it directly.
 * The constructor gives every property a default through those same setters, then sets IsDirty to
 * false as its final step.
 */
using System;

namespace DranoVex.Structures
{
	/// <summary>
	/// SetProperty and IsDirty are not declared here and come from BasePropertyAwareClass. The
	/// class itself holds no logic beyond storing values and the defaults set in its constructor.
	/// </summary>
	public class FinancialsPlusSettings : BasePropertyAwareClass
	{
		#region Internal Variables
		private bool referenceBoard;
		private string boardDescription;
		/// <summary>
		/// The singular, plural and apostrophe forms of each description are separate fields.
		/// Nothing in this class derives one from another, so a caller must set each form on its
		/// own and keep them consistent.
		/// </summary>
		private string managementDescriptionSingular;
		private string managementDescriptionPlural;
		private string managementDescriptionSingularApostrophe;
		private string managementDescriptionPluralApostrophe;
		/// <summary>
		/// The owner wording follows the same four-field layout as the management wording above,
		/// with no link between the forms.
		/// </summary>
		private string ownerDescriptionSingular;
		private string ownerDescriptionPlural;
		private string ownerDescriptionSingularApostrophe;
		private string ownerDescriptionPluralApostrophe;
		private string ifrsFrameworks;
		private bool capitalization;
		/// <summary>
		/// These listing flags are independent booleans. The constructor sets every one of them to
		/// false, and this class never checks them against each other.
		/// </summary>
		private bool listingInvestments;
		private bool listingIntangibleAssets;
		private bool listingOtheFinancialAssets;
		private bool listingBiologicalAssets;
		private bool listingOtherNonFinancialAssets;
		private bool listingProvisions;
		private bool listingOtherFinancialLiabilities;
		private bool listingOtherNonFinancialLiabilities;
		/// <summary>
		/// Several settings that look like a choice from a fixed list are stored as free strings.
		/// The setters do no check of their own, so any text is accepted, including an empty
		/// string.
		/// </summary>
		private string balanceSheetOrder;
		private string presentedSoCI;
		private string separateOCI;
		private bool includeBasicEarningsPerShare;
		private bool includeDilutedEarningsPerShare;
		private bool xbrlDetail;
		private string detailedListingOfReserves;
		private string cashFlow;
		private string entitySentenceCase;
		private string profitLossPresentation;
		private string countryOfIncorporation;
		private string applicableAct;
		private string additionalAct;
		private string cashFlowTaxRefunded;
		private string cashFlowGovernmentGrants;
		private string currencyDescription;
		/// <summary>
		/// This is the only DateTime setting. It has no nullable form, so an unset date is
		/// represented by the constructor default rather than by null.
		/// </summary>
		private DateTime businessCommencementDate;
		private string exchangeListing;
		private string entityDescription;
		private string entityDescriptionApostrophe;
		private string frameworkDescription;
		private string firmSignatory;
		private string additionalProfessionalsFirmSignatory;
		private string sector;
		private string distributionNaming;
		private string capitalNaming;
		private string equityNaming;
		private bool financialsPlus;
		private string accountingPoliciesShow;
		private bool managementReferences;
		private bool employeeReferences;
		private bool detailedISSign;
		private bool transferDetail;
		private bool distributionsSoCI;
		private bool distributionsSoCE;
		private string tableHeaderAlignment;
		private string currencySymbolLocation;
		private bool pageHeaderLineVisible;
		private bool rightAlignDirectors;
		/// <summary>
		/// This is the only integer setting. The constructor starts it at 5 rather than the int
		/// default of 0.
		/// </summary>
		private int numberOfDetailedIS;
		#endregion

		#region Public Interface

		/// <summary>
		/// Each property below repeats this pattern: the getter returns the field, and the setter
		/// passes the field by ref to SetProperty. A new property should do the same, because
		/// assigning the field directly would skip whatever SetProperty does in the base class.
		/// </summary>
		public bool ReferenceBoard
		{
			get
			{
				return referenceBoard;
			}
			set
			{
				SetProperty(ref referenceBoard, value);
			}
		}

		public string BoardDescription
		{
			get
			{
				return boardDescription;
			}
			set
			{
				SetProperty(ref boardDescription, value);
			}
		}

		public string ManagementDescriptionSingular
		{
			get
			{
				return managementDescriptionSingular;
			}
			set
			{
				SetProperty(ref managementDescriptionSingular, value);
			}
		}

		public string ManagementDescriptionPlural
		{
			get
			{
				return managementDescriptionPlural;
			}
			set
			{
				SetProperty(ref managementDescriptionPlural, value);
			}
		}

		public string ManagementDescriptionSingularApostrophe
		{
			get
			{
				return managementDescriptionSingularApostrophe;
			}
			set
			{
				SetProperty(ref managementDescriptionSingularApostrophe, value);
			}
		}

		public string ManagementDescriptionPluralApostrophe
		{
			get
			{
				return managementDescriptionPluralApostrophe;
			}
			set
			{
				SetProperty(ref managementDescriptionPluralApostrophe, value);
			}
		}

		public string OwnerDescriptionSingular
		{
			get
			{
				return ownerDescriptionSingular;
			}
			set
			{
				SetProperty(ref ownerDescriptionSingular, value);
			}
		}

		public string OwnerDescriptionPlural
		{
			get
			{
				return ownerDescriptionPlural;
			}
			set
			{
				SetProperty(ref ownerDescriptionPlural, value);
			}
		}

		public string OwnerDescriptionSingularApostrophe
		{
			get
			{
				return ownerDescriptionSingularApostrophe;
			}
			set
			{
				SetProperty(ref ownerDescriptionSingularApostrophe, value);
			}
		}

		public string OwnerDescriptionPluralApostrophe
		{
			get
			{
				return ownerDescriptionPluralApostrophe;
			}
			set
			{
				SetProperty(ref ownerDescriptionPluralApostrophe, value);
			}
		}

		/// <summary>
		/// The name suggests a financial reporting framework, but the value is held as one string
		/// with no parsing. A list or code in it is stored exactly as given.
		/// </summary>
		public string IFRSFrameworks
		{
			get
			{
				return ifrsFrameworks;
			}
			set
			{
				SetProperty(ref ifrsFrameworks, value);
			}
		}

		public bool Capitalization
		{
			get
			{
				return capitalization;
			}
			set
			{
				SetProperty(ref capitalization, value);
			}
		}

		public bool ListingInvestments
		{
			get
			{
				return listingInvestments;
			}
			set
			{
				SetProperty(ref listingInvestments, value);
			}
		}

		public bool ListingIntangibleAssets
		{
			get
			{
				return listingIntangibleAssets;
			}
			set
			{
				SetProperty(ref listingIntangibleAssets, value);
			}
		}

		/// <summary>
		/// Callers use the property name exactly as spelled here, so renaming it means updating
		/// every place that reads or binds to it.
		/// </summary>
		public bool ListingOtheFinancialAssets
		{
			get
			{
				return listingOtheFinancialAssets;
			}
			set
			{
				SetProperty(ref listingOtheFinancialAssets, value);
			}
		}

		public bool ListingBiologicalAssets
		{
			get
			{
				return listingBiologicalAssets;
			}
			set
			{
				SetProperty(ref listingBiologicalAssets, value);
			}
		}

		public bool ListingOtherNonFinancialAssets
		{
			get
			{
				return listingOtherNonFinancialAssets;
			}
			set
			{
				SetProperty(ref listingOtherNonFinancialAssets, value);
			}
		}

		public bool ListingProvisions
		{
			get
			{
				return listingProvisions;
			}
			set
			{
				SetProperty(ref listingProvisions, value);
			}
		}

		public bool ListingOtherFinancialLiabilities
		{
			get
			{
				return listingOtherFinancialLiabilities;
			}
			set
			{
				SetProperty(ref listingOtherFinancialLiabilities, value);
			}
		}

		public bool ListingOtherNonFinancialLiabilities
		{
			get
			{
				return listingOtherNonFinancialLiabilities;
			}
			set
			{
				SetProperty(ref listingOtherNonFinancialLiabilities, value);
			}
		}

		/// <summary>
		/// The order is a free string rather than an enum. Code that reads it must cope with the
		/// empty string that the constructor sets.
		/// </summary>
		public string BalanceSheetOrder
		{
			get
			{
				return balanceSheetOrder;
			}
			set
			{
				SetProperty(ref balanceSheetOrder, value);
			}
		}

		public string PresentedSoCI
		{
			get
			{
				return presentedSoCI;
			}
			set
			{
				SetProperty(ref presentedSoCI, value);
			}
		}

		public string SeparateOCI
		{
			get
			{
				return separateOCI;
			}
			set
			{
				SetProperty(ref separateOCI, value);
			}
		}

		/// <summary>
		/// Basic and diluted earnings per share are separate flags. This class does not require one
		/// to be on when the other is.
		/// </summary>
		public bool IncludeBasicEarningsPerShare
		{
			get
			{
				return includeBasicEarningsPerShare;
			}
			set
			{
				SetProperty(ref includeBasicEarningsPerShare, value);
			}
		}

		public bool IncludeDilutedEarningsPerShare
		{
			get
			{
				return includeDilutedEarningsPerShare;
			}
			set
			{
				SetProperty(ref includeDilutedEarningsPerShare, value);
			}
		}

		public bool XBRLDetail
		{
			get
			{
				return xbrlDetail;
			}
			set
			{
				SetProperty(ref xbrlDetail, value);
			}
		}

		public string DetailedListingOfReserves
		{
			get
			{
				return detailedListingOfReserves;
			}
			set
			{
				SetProperty(ref detailedListingOfReserves, value);
			}
		}

		public string CashFlow
		{
			get
			{
				return cashFlow;
			}
			set
			{
				SetProperty(ref cashFlow, value);
			}
		}

		public string EntitySentenceCase
		{
			get
			{
				return entitySentenceCase;
			}
			set
			{
				SetProperty(ref entitySentenceCase, value);
			}
		}

		public string ProfitLossPresentation
		{
			get
			{
				return profitLossPresentation;
			}
			set
			{
				SetProperty(ref profitLossPresentation, value);
			}
		}

		public string CountryOfIncorporation
		{
			get
			{
				return countryOfIncorporation;
			}
			set
			{
				SetProperty(ref countryOfIncorporation, value);
			}
		}

		public string ApplicableAct
		{
			get
			{
				return applicableAct;
			}
			set
			{
				SetProperty(ref applicableAct, value);
			}
		}

		public string AdditionalAct
		{
			get
			{
				return additionalAct;
			}
			set
			{
				SetProperty(ref additionalAct, value);
			}
		}

		public string CashFlowTaxRefunded
		{
			get
			{
				return cashFlowTaxRefunded;
			}
			set
			{
				SetProperty(ref cashFlowTaxRefunded, value);
			}
		}

		public string CashFlowGovernmentGrants
		{
			get
			{
				return cashFlowGovernmentGrants;
			}
			set
			{
				SetProperty(ref cashFlowGovernmentGrants, value);
			}
		}

		public string CurrencyDescription
		{
			get
			{
				return currencyDescription;
			}
			set
			{
				SetProperty(ref currencyDescription, value);
			}
		}

		/// <summary>
		/// When nothing else has been assigned, this returns DateTime.MinValue, the constructor
		/// default. Code reading it can only tell a real date from the default by comparing against
		/// that value.
		/// </summary>
		public DateTime BusinessCommencementDate
		{
			get
			{
				return businessCommencementDate;
			}
			set
			{
				SetProperty(ref businessCommencementDate, value);
			}
		}

		public string ExchangeListing
		{
			get
			{
				return exchangeListing;
			}
			set
			{
				SetProperty(ref exchangeListing, value);
			}
		}

		public string EntityDescription
		{
			get
			{
				return entityDescription;
			}
			set
			{
				SetProperty(ref entityDescription, value);
			}
		}

		public string EntityDescriptionApostrophe
		{
			get
			{
				return entityDescriptionApostrophe;
			}
			set
			{
				SetProperty(ref entityDescriptionApostrophe, value);
			}
		}

		public string FrameworkDescription
		{
			get
			{
				return frameworkDescription;
			}
			set
			{
				SetProperty(ref frameworkDescription, value);
			}
		}

		public string FirmSignatory
		{
			get
			{
				return firmSignatory;
			}
			set
			{
				SetProperty(ref firmSignatory, value);
			}
		}

		public string AdditionalProfessionalsFirmSignatory
		{
			get
			{
				return additionalProfessionalsFirmSignatory;
			}
			set
			{
				SetProperty(ref additionalProfessionalsFirmSignatory, value);
			}
		}

		public string Sector
		{
			get
			{
				return sector;
			}
			set
			{
				SetProperty(ref sector, value);
			}
		}

		public string DistributionNaming
		{
			get
			{
				return distributionNaming;
			}
			set
			{
				SetProperty(ref distributionNaming, value);
			}
		}

		public string CapitalNaming
		{
			get
			{
				return capitalNaming;
			}
			set
			{
				SetProperty(ref capitalNaming, value);
			}
		}

		public string EquityNaming
		{
			get
			{
				return equityNaming;
			}
			set
			{
				SetProperty(ref equityNaming, value);
			}
		}

		/// <summary>
		/// The class never reads this flag itself. Its effect depends entirely on the code that
		/// consumes these settings.
		/// </summary>
		public bool FinancialsPlus
		{
			get
			{
				return financialsPlus;
			}
			set
			{
				SetProperty(ref financialsPlus, value);
			}
		}

		public string AccountingPoliciesShow
		{
			get
			{
				return accountingPoliciesShow;
			}
			set
			{
				SetProperty(ref accountingPoliciesShow, value);
			}
		}

		public bool ManagementReferences
		{
			get
			{
				return managementReferences;
			}
			set
			{
				SetProperty(ref managementReferences, value);
			}
		}

		public bool EmployeeReferences
		{
			get
			{
				return employeeReferences;
			}
			set
			{
				SetProperty(ref employeeReferences, value);
			}
		}

		public bool DetailedISSign
		{
			get
			{
				return detailedISSign;
			}
			set
			{
				SetProperty(ref detailedISSign, value);
			}
		}

		public bool TransferDetail
		{
			get
			{
				return transferDetail;
			}
			set
			{
				SetProperty(ref transferDetail, value);
			}
		}

		/// <summary>
		/// DistributionsSoCI and DistributionsSoCE are independent flags. The constructor turns on
		/// the first and leaves the second off, and nothing here stops both being on or both off.
		/// </summary>
		public bool DistributionsSoCI
		{
			get
			{
				return distributionsSoCI;
			}
			set
			{
				SetProperty(ref distributionsSoCI, value);
			}
		}

		public bool DistributionsSoCE
		{
			get
			{
				return distributionsSoCE;
			}
			set
			{
				SetProperty(ref distributionsSoCE, value);
			}
		}

		public string TableHeaderAlignment
		{
			get
			{
				return tableHeaderAlignment;
			}
			set
			{
				SetProperty(ref tableHeaderAlignment, value);
			}
		}
		public string CurrencySymbolLocation
		{
			get
			{
				return currencySymbolLocation;
			}
			set
			{
				SetProperty(ref currencySymbolLocation, value);
			}
		}

		public bool PageHeaderLineVisible
		{
			get
			{
				return pageHeaderLineVisible;
			}
			set
			{
				SetProperty(ref pageHeaderLineVisible, value);
			}
		}

		public bool RightAlignDirectors
		{
			get
			{
				return rightAlignDirectors;
			}
			set
			{
				SetProperty(ref rightAlignDirectors, value);
			}
		}

		/// <summary>
		/// The setter does no range check, so zero or negative counts are accepted. Any limit must
		/// be enforced by the code that uses the count.
		/// </summary>
		public int NumberOfDetailedIS
		{
			get
			{
				return numberOfDetailedIS;
			}
			set
			{
				SetProperty(ref numberOfDetailedIS, value);
			}
		}
		public string legalformofentity;
		/// <summary>
		/// This property uses the same SetProperty pattern as the others, written in compact form.
		/// </summary>
		public string LegalFormOfEntity
		{
			get { return legalformofentity; }
			set { SetProperty(ref legalformofentity, value); }
		}
		#endregion

		/// <summary>
		/// The constructor sets every property through its setter rather than through its field.
		/// Each default therefore goes through SetProperty just as a later edit would, and IsDirty
		/// is reset once all of them are in place.
		/// </summary>
		public FinancialsPlusSettings() : base()
		{
			ReferenceBoard = false;
			BoardDescription = string.Empty;
			ManagementDescriptionSingular = string.Empty;
			ManagementDescriptionPlural = string.Empty;
			ManagementDescriptionSingularApostrophe = string.Empty;
			ManagementDescriptionPluralApostrophe = string.Empty;
			OwnerDescriptionSingular = string.Empty;
			OwnerDescriptionPlural = string.Empty;
			OwnerDescriptionSingularApostrophe = string.Empty;
			OwnerDescriptionPluralApostrophe = string.Empty;
			IFRSFrameworks = string.Empty;
			Capitalization = false;
			ListingInvestments = false;
			ListingIntangibleAssets = false;
			ListingOtheFinancialAssets = false;
			ListingBiologicalAssets = false;
			ListingOtherNonFinancialAssets = false;
			ListingProvisions = false;
			ListingOtherFinancialLiabilities = false;
			ListingOtherNonFinancialLiabilities = false;
			// XBRLDetail is assigned among the listing flags, out of declaration order. The order
			// of these assignments does not matter, since each writes only its own field.
			XBRLDetail = false;
			BalanceSheetOrder = string.Empty;
			PresentedSoCI = string.Empty;
			SeparateOCI = string.Empty;
			IncludeBasicEarningsPerShare = false;
			IncludeDilutedEarningsPerShare = false;
			DetailedListingOfReserves = string.Empty;
			CashFlow = string.Empty;
			EntitySentenceCase = string.Empty;
			ProfitLossPresentation = string.Empty;
			CountryOfIncorporation = string.Empty;
			ApplicableAct = string.Empty;
			AdditionalAct = string.Empty;
			CashFlowTaxRefunded = string.Empty;
			CashFlowGovernmentGrants = string.Empty;
			CurrencyDescription = string.Empty;
			// DateTime.MinValue stands in for an unset date. Checking whether a date has been
			// chosen means comparing against this value.
			BusinessCommencementDate = DateTime.MinValue;
			ExchangeListing = string.Empty;
			EntityDescription = string.Empty;
			EntityDescriptionApostrophe = string.Empty;
			FrameworkDescription = string.Empty;
			FirmSignatory = string.Empty;
			AdditionalProfessionalsFirmSignatory = string.Empty;
			Sector = string.Empty;
			DistributionNaming = string.Empty;
			CapitalNaming = string.Empty;
			EquityNaming = string.Empty;
			FinancialsPlus = false;
			AccountingPoliciesShow = string.Empty;
			// ManagementReferences, EmployeeReferences and DistributionsSoCI are the only booleans
			// that start true. Every other flag defaults to false.
			ManagementReferences = true;
			EmployeeReferences = true;
			DetailedISSign = false;
			TransferDetail = false;
			DistributionsSoCI = true;
			DistributionsSoCE = false;
			TableHeaderAlignment = string.Empty;
			CurrencySymbolLocation = string.Empty;
			PageHeaderLineVisible = false;
			RightAlignDirectors = false;
			// The detailed count starts at 5. With this default, a fresh settings object already
			// has a positive count before any user input.
			NumberOfDetailedIS = 5;
			LegalFormOfEntity = string.Empty;
			// IsDirty must remain the last assignment, after every default has gone through
			// SetProperty. Any new default added to the constructor belongs above this line, so
			// that a freshly built object ends with IsDirty false.
			IsDirty = false;
		}
	}
}
