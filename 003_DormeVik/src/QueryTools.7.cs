/*
 * Builds the SQL text that fills the XBRLMapping table with a fixed set of rows for one of two
 * disclosure types, full IFRS or IFRS for SMEs, and hands the text back without running it. The
 * single method switches on the requested type. For that type it appends a BEGIN TRANSACTION line,
 * one INSERT with a single column list, a long run of literal row tuples, and a COMMIT TRANSACTION
 * line. Each tuple ties a taxonomy prefix and tag to its source in one of three shapes: a row
 * identifier with a column span, a named range, or a fixed explicit value. Nothing is kept between
 * calls, and the caller decides when and where the text runs.
 */
using System.Text;
using DormeVik.Classes;

namespace DormeVik
{
    public partial class QueryTools
    {
        /// <summary>
        /// Returns a new builder holding the whole insert script for the given type. Any enum value
        /// other than IFRS_FULL or IFRS_SMES matches no case, so the builder comes back empty
        /// because the switch has no default. The only input is the enum, so a given type always
        /// produces the same text. The script is not executed here; a caller must pass the text to
        /// a database command itself.
        /// </summary>
        public static StringBuilder InsertAFSPlusXBRLMapping(EnumsClass.XBRL_DISCLOSURE_TYPES disclosureType)
        {
            // A new builder is created on every call and never shared, so two calls, even on
            // different threads, cannot mix their lines. It grows as lines are appended. Each
            // AppendLine writes the line and then Environment.NewLine, which SQL reads as plain
            // whitespace between tokens, so the line breaks do not change the statement.
            StringBuilder insertQuerySB = new StringBuilder();

            // The enum value picks one of two independent literal row lists. The lists overlap
            // heavily in tags and row identifiers, but each is separate text. An edit to a row the
            // two share, for example the Equity row with '7B838364', has to be made in both cases
            // if they are to stay alike.
            switch (disclosureType)
            {
                // The full IFRS case writes taxonomy tags under the prefix 'ifrs-full', mixed with
                // company-register rows under 'cipc-ca'.
                case EnumsClass.XBRL_DISCLOSURE_TYPES.IFRS_FULL:
                    // The transaction is opened before the INSERT and committed after it, so the
                    // text is meant to run as one batch. Running only part of it, for example
                    // stopping inside the VALUES rows, would leave an open transaction or a
                    // half-written statement.
                    insertQuerySB.AppendLine(@"BEGIN TRANSACTION;");
                    // The column list fixes the meaning of each position in the tuples that
                    // follow: prefix, tag, start and end row identifier, start and end column
                    // index, explicit value, named range, footnote. Every tuple must give nine
                    // values in this order. One missing or extra value makes the single INSERT
                    // fail, and because every row belongs to that one statement, none of them is
                    // stored. Every row in both lists leaves FootNote as an empty string.
                    insertQuerySB.AppendLine(@"INSERT INTO[XBRLMapping] ([Prefix], [Tag], [StartRowGUID], [EndRowGUID], [StartColumnIndex], [EndColumnIndex], [ExplicitValue], [NamedRange], [FootNote]) VALUES ");
                    // Rows of this shape put a fixed text into ExplicitValue, leave both row
                    // identifiers and the named range empty, and set both column indexes to 0. The
                    // stored value is the quoted text 'False', not a SQL boolean, so anything
                    // reading ExplicitValue gets a string. Of the three compilation flags, only
                    // the audited one is written as 'True', and the SMES case uses the same three
                    // values.
                    insertQuerySB.AppendLine(@"('cipc-ca', 'AnnualFinancialStatementsIndependentlyCompiledAndReportedOn', '', '', 0, 0, 'False', '', ''),");
                    insertQuerySB.AppendLine(@"('cipc-ca', 'AnnualFinancialStatementsInternallyCompiled', '', '', 0, 0, 'False', '', ''),");
                    insertQuerySB.AppendLine(@"('cipc-ca', 'AnnualFinancialStatementsAudited', '', '', 0, 0, 'True', '', ''),");
                    // Named-range rows leave the identifiers empty, set the column indexes to 0
                    // and 0, and leave the explicit value empty; the source name sits in the
                    // eighth position. Traced against the column list: 'cipc-ca' is Prefix,
                    // 'AverageNumberOfEmployees' is Tag, the two empty strings are StartRowGUID
                    // and EndRowGUID, 0 and 0 are the column indexes, '' is ExplicitValue and
                    // 'AverageEmployees' is NamedRange. Shifting the name one slot left would
                    // store it as ExplicitValue instead.
                    insertQuerySB.AppendLine(@"('cipc-ca', 'AverageNumberOfEmployees', '', '', 0, 0, '', 'AverageEmployees', ''),");
                    // This tag is written under 'ifrs-full' here, and the SMES case writes the
                    // same tag and range under 'ifrs-smes'. The prefix is the only difference
                    // between the two rows, so a lookup by tag alone would not tell them apart.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'DateOfEndOfReportingPeriod2013', '', '', 0, 0, '', 'language_year_end_date_long', ''),");
                    insertQuerySB.AppendLine(@"('cipc-ca', 'DateOfApprovalOfAnnualFinancialStatements', '', '', 0, 0, '', 'language_date_of_signature_long', ''),");
                    // 'CompanyName' fills both this tag and NameOfCompany two rows down, so one
                    // named range can feed several tags; named ranges are not unique across rows.
                    insertQuerySB.AppendLine(@"('cipc-ca', 'FullRegisteredNameOfCompany', '', '', 0, 0, '', 'CompanyName', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'LevelOfRoundingUsedInFinancialStatements', '', '', 0, 0, '', 'CurrencyRounding', ''),");
                    insertQuerySB.AppendLine(@"('cipc-ca', 'NameOfCompany', '', '', 0, 0, '', 'CompanyName', ''),");
                    // Both designated-person tags take the range 'Director1', in the same way that
                    // the two company-name tags share 'CompanyName'.
                    insertQuerySB.AppendLine(@"('cipc-ca', 'NameOfDesignatedPersonResponsibleForCompliance', '', '', 0, 0, '', 'Director1', ''),");
                    insertQuerySB.AppendLine(@"('cipc-ca', 'NameOfDesignatedPersonResponsibleForFinancialAccountabilityOfCompany', '', '', 0, 0, '', 'Director1', ''),");
                    // The reporting-period tag reads the range 'TaxYear'. Its prefix follows the
                    // case ('ifrs-full' here), while the registration number on the next row stays
                    // under 'cipc-ca' in both cases.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'PeriodCoveredByFinancialStatements', '', '', 0, 0, '', 'TaxYear', ''),");
                    // Every row up to this one uses a named range or an explicit value and no row
                    // identifier. The blank line after it only separates this block from the
                    // identifier rows; it has no effect inside the VALUES list.
                    insertQuerySB.AppendLine(@"('cipc-ca', 'RegistrationNumberOfCompany', '', '', 0, 0, '', 'RegistrationNumber', ''),");
                    
                    // In identifier rows, StartRowGUID and EndRowGUID repeat the same
                    // eight-character text and, here, the start and end column indexes are both 9.
                    // In every row of both lists the two identifiers are equal. The named range
                    // and explicit value stay empty. The identifiers are quoted text, so leading
                    // zeros, as in '0D3B5493' further down, are kept as written.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'Assets', '9C5A8062', '9C5A8062', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'CashAndCashEquivalents', 'C91E0E31', 'C91E0E31', 9, 9, '', '', ''),");
                    // The cash-flow tags in this case use column index 7, while the balance-sheet
                    // and income-statement tags use 9. The index comes only from these literals,
                    // so when a row is copied or moved between groups, its index has to be checked
                    // by hand.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'CashFlowsFromUsedInOperatingActivities', '1C2478F4', '1C2478F4', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'CashFlowsFromUsedInInvestingActivities', 'FD1D15BF', 'FD1D15BF', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'CashFlowsFromUsedInFinancingActivities', '3A826608', '3A826608', 7, 7, '', '', ''),");
                    // ComprehensiveIncome takes the named range 'SoCETotalCIFinal' even though it
                    // sits among identifier rows, so the row shape is chosen per tag, not per
                    // block. OtherComprehensiveIncome, a few rows down, uses an identifier.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ComprehensiveIncome', '', '', 0, 0, '', 'SoCETotalCIFinal', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'Equity', '7B838364', '7B838364', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'EquityAndLiabilities', 'DD7F4EC5', 'DD7F4EC5', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'Liabilities', 'DD3A0B86', 'DD3A0B86', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'Revenue', 'D437D3F7', 'D437D3F7', 9, 9, '', '', ''),");
                    // OtherComprehensiveIncome points at '9CA79611' here, while the SMES case maps
                    // the same tag to 'B40E60C7'. The two lists do not always agree on the
                    // identifier for a tag.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherComprehensiveIncome', '9CA79611', '9CA79611', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ProfitLossBeforeTax', '2F6945A1', '2F6945A1', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ProfitLoss', '3F494E66', '3F494E66', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'IncomeTaxExpenseContinuingOperations', '4FF618C2', '4FF618C2', 9, 9, '', '', ''),");
                    // This is the last row of the first identifier group. Like the other cash-flow
                    // totals above it, it uses column index 7, not 9.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'IncreaseDecreaseInCashAndCashEquivalents', '6D928699', '6D928699', 7, 7, '', '', ''),");

                    // The list returns to a named range after a blank line. Blank lines are only
                    // for reading: inside the VALUES list the rows carry on with their commas
                    // whatever the spacing.
                    insertQuerySB.AppendLine(@"('cipc-ca', 'PrincipalBusinessOfCompany', '', '', 0, 0, '', 'NatureOfBusiness', ''),");
                    // Here the start and end column indexes differ, 6 to 7, while the two
                    // identifiers stay equal, so the span runs across columns only. Only a few
                    // cipc-ca name rows do this; the others use 3 to 7 or 3 to 5.
                    insertQuerySB.AppendLine(@"('cipc-ca', 'NameOfIndividualResponsibleForPreparationOrSupervisingPreparationOfFinancialStatements', '4FA13F84', '4FA13F84', 6, 7, '', '', ''),");
                    // The presentation currency is read from 'CurrencyDescription', the same range
                    // name the SMES case uses under its own prefix.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'DescriptionOfPresentationCurrency', '', '', 0, 0, '', 'CurrencyDescription', ''),");
                    // From here the list goes back to single identifiers with index 9. The tags
                    // follow no sort order, and nothing in this method depends on where a row sits
                    // in the list.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'NoncurrentAssets', '3CC5CE1A', '3CC5CE1A', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'NoncurrentInventories', '4F54728A', '4F54728A', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'NoncurrentReceivables', '0D3B5493', '0D3B5493', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'NoncurrentBiologicalAssets', '0CE8D511', '0CE8D511', 9, 9, '', '', ''),");
                    // CurrentTaxAssetsNoncurrent and CurrentTaxAssetsCurrent, four rows apart, are
                    // separate tags with separate identifiers, '4C5D8545' and 'E14B52ED'. The
                    // names differ only in their ending, so a search on the start of the name
                    // matches both.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'CurrentTaxAssetsNoncurrent', '4C5D8545', '4C5D8545', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'DeferredTaxAssets', 'A9CFE251', 'A9CFE251', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'Inventories', '0BFA54AA', '0BFA54AA', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'TradeAndOtherCurrentReceivables', '8FB07C87', '8FB07C87', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'CurrentTaxAssetsCurrent', 'E14B52ED', 'E14B52ED', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'CurrentBiologicalAssets', '3DBDCB9B', '3DBDCB9B', 9, 9, '', '', ''),");
                    // Tags are written as the full taxonomy element name, however long. The Tag
                    // column must be wide enough for the longest tag in either list, otherwise the
                    // INSERT fails and, inside the transaction, no row is added.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'NoncurrentAssetsOrDisposalGroupsClassifiedAsHeldForSaleOrAsHeldForDistributionToOwners', '2F9EBFCC', '2F9EBFCC', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'IssuedCapital', 'BA0148BF', 'BA0148BF', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'SharePremium', 'DC47E2C7', 'DC47E2C7', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'TreasuryShares', '1D1901D5', '1D1901D5', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherEquityInterest', 'AB994139', 'AB994139', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'RetainedEarnings', 'C43EF3BB', 'C43EF3BB', 9, 9, '', '', ''),");
                    // OtherReserves gets '3FEFCD7F' here and a second row with '1C02115B' further
                    // down, so one tag can draw on two identifiers. A lookup by prefix and tag in
                    // the table can return more than one row.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherReserves', '3FEFCD7F', '3FEFCD7F', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'EquityAttributableToOwnersOfParent', 'F8BC3D79', 'F8BC3D79', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'NoncontrollingInterests', '1CB012F7', '1CB012F7', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'NoncurrentProvisions', 'EFADB866', 'EFADB866', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'NoncurrentPayables', 'A19AAE7B', 'A19AAE7B', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'DeferredTaxLiabilities', '9C93F57D', '9C93F57D', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'CurrentTaxLiabilitiesNoncurrent', 'E2A1397E', 'E2A1397E', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'NoncurrentLiabilities', '1F3C0AC6', '1F3C0AC6', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'CurrentProvisions', '5C491D2C', '5C491D2C', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'TradeAndOtherCurrentPayables', '3FE69E76', '3FE69E76', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'CurrentTaxLiabilitiesCurrent', '6CE5B739', '6CE5B739', 9, 9, '', '', ''),");
                    // The auditing-company name spans column indexes 3 to 7 on a single
                    // identifier. NameOfAuditor, the last row of this case, uses the same span.
                    insertQuerySB.AppendLine(@"('cipc-ca', 'NameOfAuditingCompany', '3ADB2E23', '3ADB2E23', 3, 7, '', '', ''),");
                    // The two independent-reviewer rows span 3 to 5 instead. They share that span
                    // but each points at its own identifier.
                    insertQuerySB.AppendLine(@"('cipc-ca', 'NameOfIndependentReviewer', '7C0F8DF7', '7C0F8DF7', 3, 5, '', '', ''),");
                    insertQuerySB.AppendLine(@"('cipc-ca', 'NameOfIndependentReviewersCompany', 'C936386C', 'C936386C', 3, 5, '', '', ''),");
                    // The cash-flow adjustment rows go back to column index 7.
                    // AdjustmentsForFinanceCosts here uses 'AB1DCCEA'; a later row adds '0FA32071'
                    // for the same tag, and the SMES case has both.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'AdjustmentsForIncomeTaxExpense', '2E9A1F5D', '2E9A1F5D', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'AdjustmentsForFinanceCosts', 'AB1DCCEA', 'AB1DCCEA', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'AdjustmentsForDecreaseIncreaseInInventories', '0A007ACB', '0A007ACB', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'AdjustmentsForDecreaseIncreaseInTradeAccountReceivable', '9A5E0DE4', '9A5E0DE4', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'AdjustmentsForIncreaseDecreaseInTradeAccountPayable', '7A1AAE5B', '7A1AAE5B', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'AdjustmentsForDecreaseIncreaseInOtherOperatingReceivables', 'D5002F70', 'D5002F70', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'AdjustmentsForIncreaseDecreaseInOtherOperatingPayables', '5EAA910F', '5EAA910F', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'AdjustmentsForDepreciationAndAmortisationExpense', '4AEC5F35', '4AEC5F35', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'AdjustmentsForImpairmentLossReversalOfImpairmentLossRecognisedInProfitOrLoss', 'DDA99216', 'DDA99216', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'AdjustmentsForProvisions', 'B02EF619', 'B02EF619', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'AdjustmentsForFairValueGainsLosses', '6A399837', '6A399837', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'AdjustmentsForUndistributedProfitsOfAssociates', '1D702122', '1D702122', 7, 7, '', '', ''),");
                    // OtherAdjustmentsForNoncashItems appears again near the end with '2F8EDA4F'.
                    // The SMES case maps both this identifier, '6B935077', and that later one to
                    // OtherInflowsOutflowsOfCashClassifiedAsOperatingActivities.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherAdjustmentsForNoncashItems', '6B935077', '6B935077', 7, 7, '', '', ''),");
                    // The address parts come from numbered named ranges: street from
                    // BusinessAddress1, city from BusinessAddress3, country from BusinessAddress4
                    // and postal code from BusinessAddress5. The SMES case uses the same four
                    // ranges.
                    insertQuerySB.AppendLine(@"('cipc-ca', 'BusinessAddressStreetName', '', '', 0, 0, '', 'BusinessAddress1', ''),");
                    insertQuerySB.AppendLine(@"('cipc-ca', 'BusinessAddressCity', '', '', 0, 0, '', 'BusinessAddress3', ''),");
                    insertQuerySB.AppendLine(@"('cipc-ca', 'BusinessAddressCountry', '', '', 0, 0, '', 'BusinessAddress4', ''),");
                    insertQuerySB.AppendLine(@"('cipc-ca', 'BusinessAddressPostalCode', '', '', 0, 0, '', 'BusinessAddress5', ''),");
                    // The public interest score and the beneficial-interest count each read a
                    // range of their own. Here the range name matches the tag name, which is not
                    // the rule elsewhere in the list.
                    insertQuerySB.AppendLine(@"('cipc-ca', 'PublicInterestScore', '', '', 0, 0, '', 'PublicInterestScore', ''),");
                    insertQuerySB.AppendLine(@"('cipc-ca', 'MaximumNumberOfIndividualsWithBeneficialInterestInSecuritiesOfCompanyOrMembersInCaseOfNonProfitCompany', '', '', 0, 0, '', 'StakeHolders', ''),");
                    // These are the first non-current asset lines, each on one identifier with
                    // column index 9.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'PropertyPlantAndEquipment', 'B6D4FB2C', 'B6D4FB2C', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'InvestmentProperty', 'C49E0537', 'C49E0537', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'IntangibleAssetsOtherThanGoodwill', 'BC4646A0', 'BC4646A0', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'InvestmentAccountedForUsingEquityMethod', '4A96B807', '4A96B807', 9, 9, '', '', ''),");
                    // InvestmentsInSubsidiariesJointVenturesAndAssociates takes four rows in a
                    // row, each with its own identifier, and each is a separate mapping for the
                    // same tag. The SMES case maps the first of them, '7CCC336C', to
                    // InvestmentsInJointVentures, and has no rows for the other three.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'InvestmentsInSubsidiariesJointVenturesAndAssociates', '7CCC336C', '7CCC336C', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'InvestmentsInSubsidiariesJointVenturesAndAssociates', '0B06A36B', '0B06A36B', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'InvestmentsInSubsidiariesJointVenturesAndAssociates', '6E99B375', '6E99B375', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'InvestmentsInSubsidiariesJointVenturesAndAssociates', 'CBF7CAF2', 'CBF7CAF2', 9, 9, '', '', ''),");
                    // IntangibleAssetsOtherThanGoodwill gets a second identifier here, '5D82F577',
                    // in addition to 'BC4646A0' a few rows up.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'IntangibleAssetsOtherThanGoodwill', '5D82F577', '5D82F577', 9, 9, '', '', ''),");
                    // Nineteen rows in a row map OtherNoncurrentFinancialAssets, each to its own
                    // identifier. The SMES case repeats the same nineteen identifiers in the same
                    // order under 'ifrs-smes'. It also adds '4A96B807' to this tag, an identifier
                    // that this case maps to InvestmentAccountedForUsingEquityMethod.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherNoncurrentFinancialAssets', '0E5C0C6F', '0E5C0C6F', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherNoncurrentFinancialAssets', 'F0AE5DA7', 'F0AE5DA7', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherNoncurrentFinancialAssets', '0ED87C80', '0ED87C80', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherNoncurrentFinancialAssets', 'D8620244', 'D8620244', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherNoncurrentFinancialAssets', '5F18F41A', '5F18F41A', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherNoncurrentFinancialAssets', '6D9BBEBB', '6D9BBEBB', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherNoncurrentFinancialAssets', '2C3F4C03', '2C3F4C03', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherNoncurrentFinancialAssets', '7DC36931', '7DC36931', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherNoncurrentFinancialAssets', '3EE98908', '3EE98908', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherNoncurrentFinancialAssets', '9F8B3967', '9F8B3967', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherNoncurrentFinancialAssets', '0C13C058', '0C13C058', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherNoncurrentFinancialAssets', '0F09EC43', '0F09EC43', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherNoncurrentFinancialAssets', '2B87C6D9', '2B87C6D9', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherNoncurrentFinancialAssets', 'F6AFF74F', 'F6AFF74F', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherNoncurrentFinancialAssets', '8EBBE8AA', '8EBBE8AA', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherNoncurrentFinancialAssets', '0D8FFE6D', '0D8FFE6D', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherNoncurrentFinancialAssets', '9A155F50', '9A155F50', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherNoncurrentFinancialAssets', '0F9B3B88', '0F9B3B88', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherNoncurrentFinancialAssets', 'B9C931F0', 'B9C931F0', 9, 9, '', '', ''),");
                    // Non-financial assets and pledged collateral each get one row with index 9,
                    // and the current-asset side below has a matching pair.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherNoncurrentNonfinancialAssets', '8C7D69CB', '8C7D69CB', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'NoncurrentNoncashAssetsPledgedAsCollateralForWhichTransfereeHasRightByContractOrCustomToSellOrRepledgeCollateral', '5DC1EC24', '5DC1EC24', 9, 9, '', '', ''),");
                    // Nineteen rows map OtherCurrentFinancialAssets. The SMES case carries the
                    // same nineteen identifiers in the same order, so edits to this run usually
                    // belong in both lists.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentFinancialAssets', 'EB229D8F', 'EB229D8F', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentFinancialAssets', 'CC32011B', 'CC32011B', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentFinancialAssets', '5FA85A91', '5FA85A91', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentFinancialAssets', 'FA9A368D', 'FA9A368D', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentFinancialAssets', '3C53A476', '3C53A476', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentFinancialAssets', '4FEC406D', '4FEC406D', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentFinancialAssets', 'F2351DE3', 'F2351DE3', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentFinancialAssets', '4AB25E30', '4AB25E30', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentFinancialAssets', '2F6C10D4', '2F6C10D4', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentFinancialAssets', 'D2CEFBFF', 'D2CEFBFF', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentFinancialAssets', '9FEDA058', '9FEDA058', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentFinancialAssets', 'FF4A2AE0', 'FF4A2AE0', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentFinancialAssets', 'DE930BAC', 'DE930BAC', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentFinancialAssets', 'B0C03F0D', 'B0C03F0D', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentFinancialAssets', '1E0D2A55', '1E0D2A55', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentFinancialAssets', 'A145BC32', 'A145BC32', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentFinancialAssets', '5C8C00F6', '5C8C00F6', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentFinancialAssets', '6A2F91D6', '6A2F91D6', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentFinancialAssets', 'B3DF7AA1', 'B3DF7AA1', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentNonfinancialAssets', '0DEA1522', '0DEA1522', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'CurrentNoncashAssetsPledgedAsCollateralForWhichTransfereeHasRightByContractOrCustomToSellOrRepledgeCollateral', '8F4E4E55', '8F4E4E55', 9, 9, '', '', ''),");
                    // The current-asset total sits after the component lines it totals. The row
                    // order has no effect on what the INSERT stores.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'CurrentAssets', '1EA04D9B', '1EA04D9B', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'CurrentAssetsOtherThanAssetsOrDisposalGroupsClassifiedAsHeldForSaleOrAsHeldForDistributionToOwners', 'CEAF1446', 'CEAF1446', 9, 9, '', '', ''),");
                    // Goodwill has a row only in this case; the SMES list has no Goodwill tag.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'Goodwill', 'C89087CB', 'C89087CB', 9, 9, '', '', ''),");
                    // This is the second OtherReserves row, alongside '3FEFCD7F' earlier; the SMES
                    // case keeps both identifiers for the tag as well.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherReserves', '1C02115B', '1C02115B', 9, 9, '', '', ''),");
                    // Twenty-one rows map OtherNoncurrentFinancialLiabilities. In the SMES case,
                    // '9E604F4D' from this run becomes LongtermBorrowings and 'FA69FD86' sits on
                    // its own row away from the run. The other nineteen stay together under this
                    // tag.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherNoncurrentFinancialLiabilities', '0C7B6A1B', '0C7B6A1B', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherNoncurrentFinancialLiabilities', 'FA69FD86', 'FA69FD86', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherNoncurrentFinancialLiabilities', 'FCB25FF3', 'FCB25FF3', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherNoncurrentFinancialLiabilities', '6C366757', '6C366757', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherNoncurrentFinancialLiabilities', '0CC3B956', '0CC3B956', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherNoncurrentFinancialLiabilities', 'B05FF6AE', 'B05FF6AE', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherNoncurrentFinancialLiabilities', 'F91FE410', 'F91FE410', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherNoncurrentFinancialLiabilities', 'B4F53705', 'B4F53705', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherNoncurrentFinancialLiabilities', '3DF14591', '3DF14591', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherNoncurrentFinancialLiabilities', '2B80DE49', '2B80DE49', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherNoncurrentFinancialLiabilities', '7B440481', '7B440481', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherNoncurrentFinancialLiabilities', '5F9AD846', '5F9AD846', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherNoncurrentFinancialLiabilities', '9E604F4D', '9E604F4D', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherNoncurrentFinancialLiabilities', 'B318A6F0', 'B318A6F0', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherNoncurrentFinancialLiabilities', '5EE195A4', '5EE195A4', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherNoncurrentFinancialLiabilities', 'CD0DBA18', 'CD0DBA18', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherNoncurrentFinancialLiabilities', '5F1F0AD3', '5F1F0AD3', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherNoncurrentFinancialLiabilities', '6D5D89BC', '6D5D89BC', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherNoncurrentFinancialLiabilities', 'AA05DE0D', 'AA05DE0D', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherNoncurrentFinancialLiabilities', '0BD4BC97', '0BD4BC97', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherNoncurrentFinancialLiabilities', 'CD64B490', 'CD64B490', 9, 9, '', '', ''),");
                    // Non-financial non-current liabilities get a single row. The current-side
                    // equivalent follows the next run of financial liability rows.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherNoncurrentNonfinancialLiabilities', 'E57663A0', 'E57663A0', 9, 9, '', '', ''),");
                    // Twenty-two rows map OtherCurrentFinancialLiabilities. The SMES case lists
                    // nineteen of them in one run. Of the other three, '2E6CF5EE' keeps this tag
                    // on a separate row, 'D717F0B0' becomes CurrentPortionOfLongtermBorrowings and
                    // 'F157B40E' becomes ShorttermBorrowings.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentFinancialLiabilities', '0E14FE54', '0E14FE54', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentFinancialLiabilities', '7BD35ACA', '7BD35ACA', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentFinancialLiabilities', '6C303189', '6C303189', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentFinancialLiabilities', '2E6CF5EE', '2E6CF5EE', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentFinancialLiabilities', '7ABFAC44', '7ABFAC44', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentFinancialLiabilities', 'F023853F', 'F023853F', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentFinancialLiabilities', '8EC90D76', '8EC90D76', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentFinancialLiabilities', '8F753729', '8F753729', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentFinancialLiabilities', 'BA3C7DDD', 'BA3C7DDD', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentFinancialLiabilities', '6D6C0048', '6D6C0048', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentFinancialLiabilities', '8F4B1A7E', '8F4B1A7E', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentFinancialLiabilities', '6F8BBFDD', '6F8BBFDD', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentFinancialLiabilities', 'D717F0B0', 'D717F0B0', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentFinancialLiabilities', 'F0E834C4', 'F0E834C4', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentFinancialLiabilities', 'D430BF6F', 'D430BF6F', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentFinancialLiabilities', '9D032BE2', '9D032BE2', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentFinancialLiabilities', '8C2E0BBC', '8C2E0BBC', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentFinancialLiabilities', 'E019804F', 'E019804F', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentFinancialLiabilities', '0DEE9DD8', '0DEE9DD8', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentFinancialLiabilities', 'BA08EB20', 'BA08EB20', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentFinancialLiabilities', '1C3F9815', '1C3F9815', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentFinancialLiabilities', 'F157B40E', 'F157B40E', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCurrentNonfinancialLiabilities', 'FE13B96E', 'FE13B96E', 9, 9, '', '', ''),");
                    // The liability totals and held-for-sale splits each take a single identifier
                    // with index 9, like the asset totals.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'CurrentLiabilities', 'A35C458E', 'A35C458E', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'CurrentLiabilitiesOtherThanLiabilitiesIncludedInDisposalGroupsClassifiedAsHeldForSale', '6DE22ABB', '6DE22ABB', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'LiabilitiesIncludedInDisposalGroupsClassifiedAsHeldForSale', 'F581E8C5', 'F581E8C5', 9, 9, '', '', ''),");
                    // The income-statement lines also use single identifiers with column index 9,
                    // the same index as the balance-sheet rows, so the index alone does not tell
                    // the two statements apart.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'CostOfSales', 'ABF74A13', 'ABF74A13', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherIncome', 'E2726241', 'E2726241', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'GrossProfit', '2C8A9278', '2C8A9278', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'AdministrativeExpense', '3C5956C3', '3C5956C3', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'DistributionCosts', '0AB04D9D', '0AB04D9D', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherExpenseByFunction', '3F611C8E', '3F611C8E', 9, 9, '', '', ''),");
                    // OtherGainsLosses uses 'CC894582' here, while the SMES case uses '8DF189C6'
                    // for the same tag, so the two cases point at different rows for it.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherGainsLosses', 'CC894582', 'CC894582', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ProfitLossFromOperatingActivities', '8FC6D00B', '8FC6D00B', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'DifferenceBetweenCarryingAmountOfDividendsPayableAndCarryingAmountOfNoncashAssetsDistributed', '4FA9C8AF', '4FA9C8AF', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'FinanceIncome', '8B44DA68', '8B44DA68', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'FinanceCosts', '4ED6A455', '4ED6A455', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'GainsLossesOnNetMonetaryPosition', '5C9D282A', '5C9D282A', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'GainLossArisingFromDerecognitionOfFinancialAssetsMeasuredAtAmortisedCost', '3E199477', '3E199477', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'GainsLossesArisingFromDifferenceBetweenPreviousCarryingAmountAndFairValueOfFinancialAssetsReclassifiedAsMeasuredAtFairValue', '0A18916B', '0A18916B', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'HedgingGainsLossesForHedgeOfGroupOfItemsWithOffsettingRiskPositions', '3CEA4D5B', '3CEA4D5B', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ShareOfProfitLossOfAssociatesAndJointVenturesAccountedForUsingEquityMethod', '5F479000', '5F479000', 9, 9, '', '', ''),");
                    // This tag's identifier, '3A795649', is mapped to OtherIncome in the SMES
                    // case. There it sits next to the OtherIncome row that both cases share
                    // through 'E2726241'.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherIncomeExpenseFromSubsidiariesJointlyControlledEntitiesAndAssociates', '3A795649', '3A795649', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ProfitLossFromDiscontinuedOperations', '1FF790BF', '1FF790BF', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ProfitLossFromContinuingOperations', 'D50E2F3C', 'D50E2F3C', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ProfitLossAttributableToNoncontrollingInterests', '1E26755F', '1E26755F', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ProfitLossAttributableToOwnersOfParent', 'E787C14F', 'E787C14F', 9, 9, '', '', ''),");
                    // Per-share figures are mapped the same way as amounts, with one identifier
                    // and column index 9. No column in the row records a unit or scale.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'BasicEarningsLossPerShareFromContinuingOperations', 'AD224A13', 'AD224A13', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'BasicEarningsLossPerShareFromDiscontinuedOperations', 'E1BA5C16', 'E1BA5C16', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'BasicEarningsLossPerShare', '2FD4E5A2', '2FD4E5A2', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'DilutedEarningsLossPerShareFromContinuingOperations', '0DBA9F07', '0DBA9F07', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'DilutedEarningsLossPerShareFromDiscontinuedOperations', 'E9E11DFC', 'E9E11DFC', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'DilutedEarningsLossPerShare', '7A3C496F', '7A3C496F', 9, 9, '', '', ''),");
                    // The other comprehensive income items come in pairs: a gains or losses tag
                    // and a reclassification-adjustment tag, each on its own identifier.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'GainsLossesOnExchangeDifferencesOnTranslationNetOfTax', '1F02ED9A', '1F02ED9A', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ReclassificationAdjustmentsOnExchangeDifferencesOnTranslationNetOfTax', '1C4AD5DD', '1C4AD5DD', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'GainsLossesOnRemeasuringAvailableforsaleFinancialAssetsNetOfTax', 'B2C6BA12', 'B2C6BA12', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ReclassificationAdjustmentsOnAvailableforsaleFinancialAssetsNetOfTax', 'FD5A17FD', 'FD5A17FD', 9, 9, '', '', ''),");
                    // '8C739313' maps to GainsLossesOnCashFlowHedgesNetOfTax here, while the SMES
                    // case maps it to OtherComprehensiveIncomeNetOfTaxCashFlowHedges. This case
                    // uses '0C0AC707' for that tag instead.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'GainsLossesOnCashFlowHedgesNetOfTax', '8C739313', '8C739313', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ReclassificationAdjustmentsOnCashFlowHedgesNetOfTax', 'B91F5735', 'B91F5735', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'AdjustmentsForAmountsTransferredToInitialCarryingAmountOfHedgedItems', '8D15B66F', '8D15B66F', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'GainsLossesOnHedgesOfNetInvestmentsInForeignOperationsNetOfTax', 'E63DA061', 'E63DA061', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ReclassificationAdjustmentsOnHedgesOfNetInvestmentsInForeignOperationsNetOfTax', '3C3F96D7', '3C3F96D7', 9, 9, '', '', ''),");
                    // The translation-difference total uses '4D7844FA' here. The SMES case maps
                    // the same tag to 'C77AD05B', which this list does not use.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherComprehensiveIncomeNetOfTaxExchangeDifferencesOnTranslation', '4D7844FA', '4D7844FA', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherComprehensiveIncomeNetOfTaxAvailableforsaleFinancialAssets', '9A77A3A9', '9A77A3A9', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherComprehensiveIncomeNetOfTaxCashFlowHedges', '0C0AC707', '0C0AC707', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherComprehensiveIncomeNetOfTaxHedgesOfNetInvestmentsInForeignOperations', 'B8BB8132', 'B8BB8132', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'GainsLossesOnChangeInValueOfTimeValueOfOptionsNetOfTax', '0F0112FC', '0F0112FC', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ReclassificationAdjustmentsOnChangeInValueOfTimeValueOfOptionsNetOfTax', '1A0EE747', '1A0EE747', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherComprehensiveIncomeNetOfTaxChangeInValueOfTimeValueOfOptions', '8E36745A', '8E36745A', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'GainsLossesOnChangeInValueOfForwardElementsOfForwardContractsNetOfTax', '2C9796DD', '2C9796DD', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ReclassificationAdjustmentsOnChangeInValueOfForwardElementsOfForwardContractsNetOfTax', '2E5C5033', '2E5C5033', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherComprehensiveIncomeNetOfTaxChangeInValueOfForwardElementsOfForwardContracts', '0A463A11', '0A463A11', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'GainsLossesOnChangeInValueOfForeignCurrencyBasisSpreadsNetOfTax', '8A6517EA', '8A6517EA', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ReclassificationAdjustmentsOnChangeInValueOfForeignCurrencyBasisSpreadsNetOfTax', '0CC24F37', '0CC24F37', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherComprehensiveIncomeNetOfTaxChangeInValueOfForeignCurrencyBasisSpreads', 'EA932C39', 'EA932C39', 9, 9, '', '', ''),");
                    // The SMES case links 'F1DAFA0E' to a shorter tag with no split between
                    // reclassified and not-reclassified items. Here the identifier carries the
                    // "will be reclassified" tag.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ShareOfOtherComprehensiveIncomeOfAssociatesAndJointVenturesAccountedForUsingEquityMethodThatWillBeReclassifiedToProfitOrLossNetOfTax', 'F1DAFA0E', 'F1DAFA0E', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherComprehensiveIncomeThatWillBeReclassifiedToProfitOrLossNetOfTax', 'BD15DCCD', 'BD15DCCD', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ComprehensiveIncomeAttributableToOwnersOfParent', '0E07BDBC', '0E07BDBC', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ComprehensiveIncomeAttributableToNoncontrollingInterests', 'AEEEAD15', 'AEEEAD15', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ShareOfOtherComprehensiveIncomeOfAssociatesAndJointVenturesAccountedForUsingEquityMethodThatWillNotBeReclassifiedToProfitOrLossNetOfTax', '1F86E66A', '1F86E66A', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherComprehensiveIncomeThatWillNotBeReclassifiedToProfitOrLossNetOfTax', '6F8C3816', '6F8C3816', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherComprehensiveIncomeNetOfTaxGainsLossesOnHedgingInstrumentsThatHedgeInvestmentsInEquityInstruments', '9C28CCE9', '9C28CCE9', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherComprehensiveIncomeNetOfTaxChangeInFairValueOfFinancialLiabilityAttributableToChangeInCreditRiskOfLiability', 'CE5BFD68', 'CE5BFD68', 9, 9, '', '', ''),");
                    // '8E5E0E32' is the defined-benefit remeasurement tag here. The SMES case maps
                    // the same identifier to
                    // OtherComprehensiveIncomeNetOfTaxActuarialGainsLossesOnDefinedBenefitPlans.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherComprehensiveIncomeNetOfTaxGainsLossesOnRemeasurementsOfDefinedBenefitPlans', '8E5E0E32', '8E5E0E32', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherComprehensiveIncomeNetOfTaxGainsLossesOnRevaluation', '3FD77A1B', '3FD77A1B', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherComprehensiveIncomeNetOfTaxGainsLossesFromInvestmentsInEquityInstruments', '6D174C8E', '6D174C8E', 9, 9, '', '', ''),");
                    // The expense-by-nature lines follow with index 9. The SMES case carries the
                    // same six tags and identifiers.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ChangesInInventoriesOfFinishedGoodsAndWorkInProgress', '5C167406', '5C167406', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherWorkPerformedByEntityAndCapitalised', '6FAD6C12', '6FAD6C12', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'RawMaterialsAndConsumablesUsed', 'E262798E', 'E262798E', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'EmployeeBenefitsExpense', 'BC3BB3DB', 'BC3BB3DB', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'DepreciationAndAmortisationExpense', 'A8FA43A0', 'A8FA43A0', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ImpairmentLossReversalOfImpairmentLossRecognisedInProfitOrLoss', '9C2ED9AB', '9C2ED9AB', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'GainsLossesOnFinancialAssetsMeasuredAtFairValueThroughOtherComprehensiveIncomeNetOfTax', 'AB931695', 'AB931695', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherComprehensiveIncomeNetOfTaxFinancialAssetsMeasuredAtFairValueThroughOtherComprehensiveIncome', '8CC8AD8D', '8CC8AD8D', 9, 9, '', '', ''),");
                    // The equity-movement rows switch to column index 23; in this case no other
                    // rows use 23. For the identifiers the two cases share, the SMES case uses 22,
                    // so '9E58FC45' for IssueOfEquity is paired with a different column index
                    // depending on the case.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'IssueOfEquity', '9E58FC45', '9E58FC45', 23, 23, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'DividendsPaid', '3FBD6D32', '3FBD6D32', 23, 23, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'IncreaseDecreaseThroughOtherContributionsByOwners', 'C81E1CBB', 'C81E1CBB', 23, 23, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'IncreaseDecreaseThroughOtherDistributionsToOwners', '6DFD7659', '6DFD7659', 23, 23, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'IncreaseDecreaseThroughTreasuryShareTransactions', 'E19E99D6', 'E19E99D6', 23, 23, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'IncreaseDecreaseThroughChangesInOwnershipInterestsInSubsidiariesThatDoNotResultInLossOfControl', '5B97F920', '5B97F920', 23, 23, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'IncreaseDecreaseThroughSharebasedPaymentTransactions', '3E42C282', '3E42C282', 23, 23, '', '', ''),");
                    // These four hedge-reserve tags are among the longest in the list. They show
                    // why the Tag column width matters for every row in the batch.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'AmountRemovedFromReserveOfCashFlowHedgesAndIncludedInInitialCostOrOtherCarryingAmountOfNonfinancialAssetLiabilityOrFirmCommitmentForWhichFairValueHedgeAccountingIsApplied', '3DA2D170', '3DA2D170', 23, 23, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'AmountRemovedFromReserveOfChangeInValueOfTimeValueOfOptionsAndIncludedInInitialCostOrOtherCarryingAmountOfNonfinancialAssetLiabilityOrFirmCommitmentForWhichFairValueHedgeAccountingIsApplied', '7B2C2B70', '7B2C2B70', 23, 23, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'AmountRemovedFromReserveOfChangeInValueOfForwardElementsOfForwardContractsAndIncludedInInitialCostOrOtherCarryingAmountOfNonfinancialAssetLiabilityOrFirmCommitmentForWhichFairValueHedgeAccountingIsApplied', '3CD107C4', '3CD107C4', 23, 23, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'AmountRemovedFromReserveOfChangeInValueOfForeignCurrencyBasisSpreadsAndIncludedInInitialCostOrOtherCarryingAmountOfNonfinancialAssetLiabilityOrFirmCommitmentForWhichFairValueHedgeAccountingIsApplied', 'A1232758', 'A1232758', 23, 23, '', '', ''),");
                    // Seven rows map IncreaseDecreaseThroughTransfersAndOtherChangesEquity. The
                    // SMES case keeps only 'F173840E', the second of them.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'IncreaseDecreaseThroughTransfersAndOtherChangesEquity', '9CDC69EE', '9CDC69EE', 23, 23, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'IncreaseDecreaseThroughTransfersAndOtherChangesEquity', 'F173840E', 'F173840E', 23, 23, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'IncreaseDecreaseThroughTransfersAndOtherChangesEquity', '0DD9CCFB', '0DD9CCFB', 23, 23, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'IncreaseDecreaseThroughTransfersAndOtherChangesEquity', 'CC085863', 'CC085863', 23, 23, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'IncreaseDecreaseThroughTransfersAndOtherChangesEquity', '6C6C9032', '6C6C9032', 23, 23, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'IncreaseDecreaseThroughTransfersAndOtherChangesEquity', '8DFF8198', '8DFF8198', 23, 23, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'IncreaseDecreaseThroughTransfersAndOtherChangesEquity', 'E0091069', 'E0091069', 23, 23, '', '', ''),");
                    // ChangesInEquity takes the named range of the same name and closes the
                    // column-23 rows. The cash-flow rows after it go back to index 7.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ChangesInEquity', '', '', 0, 0, '', 'ChangesInEquity', ''),");
                    // The direct-method receipts and payments are each mapped to one identifier
                    // with index 7.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ReceiptsFromSalesOfGoodsAndRenderingOfServices', 'B796348C', 'B796348C', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ReceiptsFromRoyaltiesFeesCommissionsAndOtherRevenue', '9DD61C54', '9DD61C54', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ReceiptsFromContractsHeldForDealingOrTradingPurpose', '7A98198D', '7A98198D', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ReceiptsFromPremiumsAndClaimsAnnuitiesAndOtherPolicyBenefits', '6FB91802', '6FB91802', 7, 7, '', '', ''),");
                    // 'D925ED3A' is ReceiptsFromRentsAndSubsequentSalesOfSuchAssets here. In the
                    // SMES case it is one of three OtherCashReceiptsFromOperatingActivities rows,
                    // alongside the two identifiers on the next rows.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ReceiptsFromRentsAndSubsequentSalesOfSuchAssets', 'D925ED3A', 'D925ED3A', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCashReceiptsFromOperatingActivities', '3B0A1FC3', '3B0A1FC3', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCashReceiptsFromOperatingActivities', '6D0A6D02', '6D0A6D02', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'PaymentsToSuppliersForGoodsAndServices', 'EE2EB244', 'EE2EB244', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'PaymentsFromContractsHeldForDealingOrTradingPurpose', 'D6E41E6A', 'D6E41E6A', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'PaymentsToAndOnBehalfOfEmployees', '1A581113', '1A581113', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'PaymentsForPremiumsAndClaimsAnnuitiesAndOtherPolicyBenefits', 'F59993A9', 'F59993A9', 7, 7, '', '', ''),");
                    // 'E079EC33' carries this manufacture-or-acquire tag here. The SMES case files
                    // it under OtherCashPaymentsFromOperatingActivities, next to the two
                    // identifiers on the following rows.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'PaymentsToManufactureOrAcquireAssetsHeldForRentalToOthersAndSubsequentlyHeldForSale', 'E079EC33', 'E079EC33', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCashPaymentsFromOperatingActivities', '4E8D71A5', '4E8D71A5', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCashPaymentsFromOperatingActivities', '9B8D3506', '9B8D3506', 7, 7, '', '', ''),");
                    // This second AdjustmentsForFinanceCosts row, with '0FA32071', joins
                    // 'AB1DCCEA' from earlier, so the tag has two rows in both cases.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'AdjustmentsForFinanceCosts', '0FA32071', '0FA32071', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'AdjustmentsForDecreaseIncreaseInOtherOperatingReceivables', 'B01F9E82', 'B01F9E82', 7, 7, '', '', ''),");
                    // 'C7ED1C15' is a second payables adjustment here. The SMES case maps it to
                    // AdjustmentsForAccruedIncomeExpensesNotYetReceivedPaid.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'AdjustmentsForIncreaseDecreaseInOtherOperatingPayables', 'C7ED1C15', 'C7ED1C15', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'AdjustmentsForSharebasedPayments', '5CCAFC76', '5CCAFC76', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'AdjustmentsForUnrealisedForeignExchangeLossesGains', '2F831B59', '2F831B59', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'CashFlowsFromUsedInOperations', '2F05B7F9', '2F05B7F9', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'DividendsPaidClassifiedAsOperatingActivities', 'E51DB05B', 'E51DB05B', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'DividendsReceivedClassifiedAsOperatingActivities', '2DC5C7B7', '2DC5C7B7', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'InterestPaidClassifiedAsOperatingActivities', '2FA3D8A5', '2FA3D8A5', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'InterestReceivedClassifiedAsOperatingActivities', 'F1B5C68E', 'F1B5C68E', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'IncomeTaxesPaidRefundClassifiedAsOperatingActivities', 'C7C399E1', 'C7C399E1', 7, 7, '', '', ''),");
                    // Five OtherInflowsOutflowsOfCashClassifiedAsOperatingActivities rows appear
                    // here, and one more, '0AE04BE7', at the end of the cash-flow block. The SMES
                    // case gives the tag nine rows: these six plus three identifiers that this
                    // case maps to other adjustment tags.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherInflowsOutflowsOfCashClassifiedAsOperatingActivities', '9BF625E2', '9BF625E2', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherInflowsOutflowsOfCashClassifiedAsOperatingActivities', 'DEEA48E4', 'DEEA48E4', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherInflowsOutflowsOfCashClassifiedAsOperatingActivities', 'D320AD64', 'D320AD64', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherInflowsOutflowsOfCashClassifiedAsOperatingActivities', 'FD4AF43E', 'FD4AF43E', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherInflowsOutflowsOfCashClassifiedAsOperatingActivities', 'CB702169', 'CB702169', 7, 7, '', '', ''),");
                    // OtherAdjustmentsToReconcileProfitLoss has two identifiers, and the SMES case
                    // keeps both. The AdjustmentsForReconcileProfitLoss row that follows has no
                    // counterpart there.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherAdjustmentsToReconcileProfitLoss', 'E94C1C01', 'E94C1C01', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherAdjustmentsToReconcileProfitLoss', 'A2589DAF', 'A2589DAF', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'AdjustmentsForReconcileProfitLoss', '4DB74A16', '4DB74A16', 7, 7, '', '', ''),");
                    // The investing-activity rows use index 7, like every other cash-flow row.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'CashFlowsFromLosingControlOfSubsidiariesOrOtherBusinessesClassifiedAsInvestingActivities', 'A1A5C3D5', 'A1A5C3D5', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'CashFlowsUsedInObtainingControlOfSubsidiariesOrOtherBusinessesClassifiedAsInvestingActivities', 'D81DED63', 'D81DED63', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCashReceiptsFromSalesOfEquityOrDebtInstrumentsOfOtherEntitiesClassifiedAsInvestingActivities', '2A806867', '2A806867', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCashPaymentsToAcquireEquityOrDebtInstrumentsOfOtherEntitiesClassifiedAsInvestingActivities', '5FEAE6E0', '5FEAE6E0', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCashReceiptsFromSalesOfInterestsInJointVenturesClassifiedAsInvestingActivities', 'FE5D770E', 'FE5D770E', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCashPaymentsToAcquireInterestsInJointVenturesClassifiedAsInvestingActivities', '7E507BEE', '7E507BEE', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ProceedsFromSalesOfPropertyPlantAndEquipmentClassifiedAsInvestingActivities', 'FE64128F', 'FE64128F', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'PurchaseOfPropertyPlantAndEquipmentClassifiedAsInvestingActivities', '6E2DA491', '6E2DA491', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ProceedsFromSalesOfIntangibleAssetsClassifiedAsInvestingActivities', 'DB72F884', 'DB72F884', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'PurchaseOfIntangibleAssetsClassifiedAsInvestingActivities', 'E9F1E02F', 'E9F1E02F', 7, 7, '', '', ''),");
                    // This is the first
                    // CashAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities row,
                    // '9F2B0C66'. Six more rows for the tag come near the end of the cash-flow
                    // block, and the SMES case has the same seven identifiers.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'CashAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', '9F2B0C66', '9F2B0C66', 7, 7, '', '', ''),");
                    // 'ProceedsFromGovernmentGrants' with '4B01487E' is an investing row here. The
                    // SMES case moves that identifier under
                    // OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ProceedsFromGovernmentGrantsClassifiedAsInvestingActivities', '4B01487E', '4B01487E', 7, 7, '', '', ''),");
                    // From here the list alternates Purchase and Proceeds rows for other long-term
                    // assets, each with its own identifier. Both tags come back further down, so
                    // the rows for one tag are not all together.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'PurchaseOfOtherLongtermAssetsClassifiedAsInvestingActivities', 'FC64EFE6', 'FC64EFE6', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities', '6FC37534', '6FC37534', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'PurchaseOfOtherLongtermAssetsClassifiedAsInvestingActivities', 'BAFBACBA', 'BAFBACBA', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities', 'EB20DAA5', 'EB20DAA5', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities', 'F537A400', 'F537A400', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'PurchaseOfOtherLongtermAssetsClassifiedAsInvestingActivities', '5CFAFA5D', '5CFAFA5D', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'PurchaseOfOtherLongtermAssetsClassifiedAsInvestingActivities', 'D963DEBD', 'D963DEBD', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities', '2BEA4C9F', '2BEA4C9F', 7, 7, '', '', ''),");
                    // Dividends, interest and tax classified as investing each take one
                    // identifier, and the SMES case has the same four.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'DividendsReceivedClassifiedAsInvestingActivities', '8C3BA648', '8C3BA648', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'InterestPaidClassifiedAsInvestingActivities', 'CF9B221C', 'CF9B221C', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'InterestReceivedClassifiedAsInvestingActivities', '0F61394E', '0F61394E', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'IncomeTaxesPaidRefundClassifiedAsInvestingActivities', 'A4359C41', 'A4359C41', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities', 'C59141FE', 'C59141FE', 7, 7, '', '', ''),");
                    // The financing-classified dividends, interest and tax follow. The grant row
                    // below, 'C7AF73A8', becomes an OtherInflowsOutflows financing row in the SMES
                    // case.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'DividendsPaidClassifiedAsFinancingActivities', 'B4898EF0', 'B4898EF0', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'InterestPaidClassifiedAsFinancingActivities', '3D8B4FE8', '3D8B4FE8', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'IncomeTaxesPaidRefundClassifiedAsFinancingActivities', '2A15127C', '2A15127C', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherInflowsOutflowsOfCashClassifiedAsFinancingActivities', '6A50C637', '6A50C637', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ProceedsFromGovernmentGrantsClassifiedAsFinancingActivities', 'C7AF73A8', 'C7AF73A8', 7, 7, '', '', ''),");
                    // Two rows for the exchange-rate effect, each with its own identifier; the
                    // SMES case keeps both under the same tag.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'EffectOfExchangeRateChangesOnCashAndCashEquivalents', 'DF4E3F76', 'DF4E3F76', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'EffectOfExchangeRateChangesOnCashAndCashEquivalents', '3E978DE3', '3E978DE3', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'IncreaseDecreaseInCashAndCashEquivalentsBeforeEffectOfExchangeRateChanges', 'E09DF9FB', 'E09DF9FB', 7, 7, '', '', ''),");
                    // These rows continue the long-term asset runs from above. List order does not
                    // group rows by tag, so a search for every row of a tag must look through the
                    // whole case.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'PurchaseOfOtherLongtermAssetsClassifiedAsInvestingActivities', 'FB09C6B7', 'FB09C6B7', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities', 'A8895954', 'A8895954', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'PurchaseOfOtherLongtermAssetsClassifiedAsInvestingActivities', '8EEEA353', '8EEEA353', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'PurchaseOfOtherLongtermAssetsClassifiedAsInvestingActivities', '5F2301C0', '5F2301C0', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'PurchaseOfOtherLongtermAssetsClassifiedAsInvestingActivities', '4ACE30FB', '4ACE30FB', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'PurchaseOfOtherLongtermAssetsClassifiedAsInvestingActivities', '4EADC5E3', '4EADC5E3', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'PurchaseOfOtherLongtermAssetsClassifiedAsInvestingActivities', '6C2FE7DD', '6C2FE7DD', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities', '9EAF18C8', '9EAF18C8', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities', '5D3BD300', '5D3BD300', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities', '4D97C7D2', '4D97C7D2', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities', '0D414B37', '0D414B37', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities', '4C02FE2F', '4C02FE2F', 7, 7, '', '', ''),");
                    // Equity financing flows, issues and redemptions, each take one identifier,
                    // and the SMES case reuses the four.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ProceedsFromIssuingShares', '9C0C5793', '9C0C5793', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ProceedsFromIssuingOtherEquityInstruments', '4DC7D956', '4DC7D956', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'PaymentsToAcquireOrRedeemEntitysShares', 'F6864D06', 'F6864D06', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'PaymentsOfOtherEquityInstruments', '7E46DF69', '7E46DF69', 7, 7, '', '', ''),");
                    // Fourteen ProceedsFromBorrowingsClassifiedAsFinancingActivities rows come in
                    // a row here, with two more further down. In the SMES case twelve of the
                    // fourteen keep this tag: '5E3D31D7' becomes an OtherInflowsOutflows financing
                    // row and '8EE2E38B' becomes ProceedsFromIssuingOtherEquityInstruments.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', 'F4F4EB4E', 'F4F4EB4E', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', '5E3D31D7', '5E3D31D7', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', '6D0F789A', '6D0F789A', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', '0DBF2A8F', '0DBF2A8F', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', '0B9EA0F6', '0B9EA0F6', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', 'FF841091', 'FF841091', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', '4B725DFA', '4B725DFA', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', '4A1D6485', '4A1D6485', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', '1B40B3BC', '1B40B3BC', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', '8EE2E38B', '8EE2E38B', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', 'C812127A', 'C812127A', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', '1A82A5D4', '1A82A5D4', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', 'FF287AC5', 'FF287AC5', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', '8F56E35C', '8F56E35C', 7, 7, '', '', ''),");
                    // The two ownership-interest rows, '2F5628E1' and '5F063691', are financing
                    // rows here. The SMES case files both under
                    // OtherInflowsOutflowsOfCashClassifiedAsFinancingActivities.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ProceedsFromChangesInOwnershipInterestsInSubsidiaries', '2F5628E1', '2F5628E1', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'PaymentsFromChangesInOwnershipInterestsInSubsidiaries', '5F063691', '5F063691', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'PaymentsOfFinanceLeaseLiabilitiesClassifiedAsFinancingActivities', 'AF220CA4', 'AF220CA4', 7, 7, '', '', ''),");
                    // 'F2908D1F' is the lease-liability payment here, and the SMES case maps it to
                    // RepaymentsOfBorrowingsClassifiedAsFinancingActivities. The finance-lease row
                    // above keeps its tag in both cases.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'PaymentsOfLeaseLiabilitiesClassifiedAsFinancingActivities', 'F2908D1F', 'F2908D1F', 7, 7, '', '', ''),");
                    // Twelve RepaymentsOfBorrowings rows come in a row, with two more below. In
                    // the SMES case, '3B667147' becomes an OtherInflowsOutflows financing row and
                    // '1FD33A45' becomes PaymentsToAcquireOrRedeemEntitysShares.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', '3B667147', '3B667147', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', 'B9C21700', 'B9C21700', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', 'E5F23463', 'E5F23463', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', '5E8F3268', '5E8F3268', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', '3BCAE4B4', '3BCAE4B4', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', 'A6F9DC69', 'A6F9DC69', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', '1FD33A45', '1FD33A45', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', '9D576B1C', '9D576B1C', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', 'C30DD713', 'C30DD713', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', '6D64D3A6', '6D64D3A6', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', 'A35CBC3A', 'A35CBC3A', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', '2BF7C307', '2BF7C307', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', 'D5771F30', 'D5771F30', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', 'F80B86AF', 'F80B86AF', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', '9BA03959', '9BA03959', 7, 7, '', '', ''),");
                    // Two more OtherInflowsOutflows financing rows appear here, and the SMES case
                    // keeps both under the same tag.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherInflowsOutflowsOfCashClassifiedAsFinancingActivities', 'A53BE0FA', 'A53BE0FA', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherInflowsOutflowsOfCashClassifiedAsFinancingActivities', '4B6DAA69', '4B6DAA69', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', '9DE1A025', '9DE1A025', 7, 7, '', '', ''),");
                    // Six rows map CashReceiptsFromRepaymentOfAdvancesAndLoansMadeToOtherParties.
                    // The SMES case has the same six, spread out and mixed with the advance rows.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'CashReceiptsFromRepaymentOfAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', 'EC075759', 'EC075759', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'CashReceiptsFromRepaymentOfAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', '1EA52BAE', '1EA52BAE', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'CashReceiptsFromRepaymentOfAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', '4B4C12D0', '4B4C12D0', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'CashReceiptsFromRepaymentOfAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', '0D87E782', '0D87E782', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'CashReceiptsFromRepaymentOfAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', 'C7A7A534', 'C7A7A534', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'CashReceiptsFromRepaymentOfAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', 'CF004439', 'CF004439', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'CashAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', '1E347E55', '1E347E55', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'CashAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', 'E751864C', 'E751864C', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'CashAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', '4B900FCC', '4B900FCC', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'CashAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', 'BE1DCBFA', 'BE1DCBFA', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'CashAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', 'C08C499E', 'C08C499E', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'CashAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', 'BCECC521', 'BCECC521', 7, 7, '', '', ''),");
                    // The derivative-contract payment and receipt rows are present in both cases
                    // with the same identifiers.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'CashPaymentsForFutureContractsForwardContractsOptionContractsAndSwapContractsClassifiedAsInvestingActivities', 'EE157C8E', 'EE157C8E', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'CashReceiptsFromFutureContractsForwardContractsOptionContractsAndSwapContractsClassifiedAsInvestingActivities', '0DF4C026', '0DF4C026', 7, 7, '', '', ''),");
                    // Including the row further up, this case has four OtherInflowsOutflows
                    // investing rows. The SMES case has eleven for the tag, taking in identifiers
                    // that this case files under long-term asset, government grant and
                    // equity-or-debt instrument tags.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities', 'DDFBD805', 'DDFBD805', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities', '0F6B608C', '0F6B608C', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities', '6DC2EAD0', '6DC2EAD0', 7, 7, '', '', ''),");
                    // These are second identifiers for the equity-or-debt instrument tags seen
                    // near the start of the investing rows. The SMES case files both under
                    // OtherInflowsOutflows investing.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCashReceiptsFromSalesOfEquityOrDebtInstrumentsOfOtherEntitiesClassifiedAsInvestingActivities', 'C81A97EE', 'C81A97EE', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherCashPaymentsToAcquireEquityOrDebtInstrumentsOfOtherEntitiesClassifiedAsInvestingActivities', '3AFC6F6E', '3AFC6F6E', 7, 7, '', '', ''),");
                    // The last cash-flow rows reuse tags that already appear higher up, adding one
                    // identifier each. A lookup by tag returns all of them.
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherAdjustmentsForNoncashItems', '2F8EDA4F', '2F8EDA4F', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'AdjustmentsForLossesGainsOnDisposalOfNoncurrentAssets', '4A68C3CF', '4A68C3CF', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherAdjustmentsForWhichCashEffectsAreInvestingOrFinancingCashFlow', '7C11E80A', '7C11E80A', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities', '0C73BFF9', '0C73BFF9', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-full', 'OtherInflowsOutflowsOfCashClassifiedAsOperatingActivities', '0AE04BE7', '0AE04BE7', 7, 7, '', '', ''),");

                    // Both practice-number tags read the same range, 'AuditorsRegistration', and
                    // have rows only in this case.
                    insertQuerySB.AppendLine(@"('cipc-ca', 'PracticeNumberOfAuditor', '', '', 0, 0, '', 'AuditorsRegistration', ''),");
                    insertQuerySB.AppendLine(@"('cipc-ca', 'PracticeNumberOfAuditingCompany', '', '', 0, 0, '', 'AuditorsRegistration', ''),");
                    // The last tuple ends with a semicolon instead of a comma, which closes the
                    // INSERT. To add a row after it, change this semicolon to a comma and end the
                    // new last row with the semicolon. A comma left on the last row, or a
                    // semicolon in the middle, breaks the whole statement, and no rows are stored.
                    insertQuerySB.AppendLine(@"('cipc-ca', 'NameOfAuditor', 'D1E088EB', 'D1E088EB', 3, 7, '', '', '');");
                    // This line ends the transaction opened at the top of the case. BEGIN and
                    // COMMIT have to stay paired within each case.
                    insertQuerySB.AppendLine(@"COMMIT TRANSACTION;");
                    // The break is required: C# does not let a case section fall through into the
                    // next one, so removing it is a compile error.
                    break;
                // The SMES case writes its own list, with taxonomy tags under 'ifrs-smes'. The
                // cipc-ca rows are largely the same, and the set of taxonomy tags and their
                // identifiers is partly different.
                case EnumsClass.XBRL_DISCLOSURE_TYPES.IFRS_SMES:
                    // The transaction wrapping is the same as in the full case. Each call writes
                    // only one case's text into the new builder, so the two lists never end up in
                    // one batch.
                    insertQuerySB.AppendLine(@"BEGIN TRANSACTION;");
                    // The column list matches the full case character for character, since both
                    // fill the same table. A column meant to be filled would need a value in every
                    // tuple of both lists.
                    insertQuerySB.AppendLine(@"INSERT INTO[XBRLMapping] ([Prefix], [Tag], [StartRowGUID], [EndRowGUID], [StartColumnIndex], [EndColumnIndex], [ExplicitValue], [NamedRange], [FootNote]) VALUES ");
                    // The three compilation flags carry the same explicit values as in the full
                    // case: audited 'True', the other two 'False'.
                    insertQuerySB.AppendLine(@"('cipc-ca', 'AnnualFinancialStatementsIndependentlyCompiledAndReportedOn', '', '', 0, 0, 'False', '', ''),");
                    insertQuerySB.AppendLine(@"('cipc-ca', 'AnnualFinancialStatementsInternallyCompiled', '', '', 0, 0, 'False', '', ''),");
                    insertQuerySB.AppendLine(@"('cipc-ca', 'AnnualFinancialStatementsAudited', '', '', 0, 0, 'True', '', ''),");
                    insertQuerySB.AppendLine(@"('cipc-ca', 'AverageNumberOfEmployees', '', '', 0, 0, '', 'AverageEmployees', ''),");
                    // Same tag and range as in the full case, but under 'ifrs-smes'. Together with
                    // the prefix on the period and rounding rows below, this is how the two cases'
                    // date and scale rows differ.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'DateOfEndOfReportingPeriod2013', '', '', 0, 0, '', 'language_year_end_date_long', ''),");
                    insertQuerySB.AppendLine(@"('cipc-ca', 'DateOfApprovalOfAnnualFinancialStatements', '', '', 0, 0, '', 'language_date_of_signature_long', ''),");
                    insertQuerySB.AppendLine(@"('cipc-ca', 'FullRegisteredNameOfCompany', '', '', 0, 0, '', 'CompanyName', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'LevelOfRoundingUsedInFinancialStatements', '', '', 0, 0, '', 'CurrencyRounding', ''),");
                    insertQuerySB.AppendLine(@"('cipc-ca', 'NameOfCompany', '', '', 0, 0, '', 'CompanyName', ''),");
                    insertQuerySB.AppendLine(@"('cipc-ca', 'NameOfDesignatedPersonResponsibleForCompliance', '', '', 0, 0, '', 'Director1', ''),");
                    insertQuerySB.AppendLine(@"('cipc-ca', 'NameOfDesignatedPersonResponsibleForFinancialAccountabilityOfCompany', '', '', 0, 0, '', 'Director1', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'PeriodCoveredByFinancialStatements', '', '', 0, 0, '', 'TaxYear', ''),");
                    insertQuerySB.AppendLine(@"('cipc-ca', 'RegistrationNumberOfCompany', '', '', 0, 0, '', 'RegistrationNumber', ''),");
                    // ChangesInEquity is listed near the top here, not after the equity movements
                    // as in the full case. Its named range is the same.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ChangesInEquity', '', '', 0, 0, '', 'ChangesInEquity', ''),");
                    // The opening identifier rows reuse the full case's identifiers for the same
                    // totals, for example Equity at '7B838364' with index 9. A change to one of
                    // these identifiers belongs in both lists.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'Equity', '7B838364', '7B838364', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'EquityAndLiabilities', 'DD7F4EC5', 'DD7F4EC5', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'Assets', '9C5A8062', '9C5A8062', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'CashAndCashEquivalents', 'C91E0E31', 'C91E0E31', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'CashFlowsFromUsedInOperatingActivities', '1C2478F4', '1C2478F4', 7, 7, '', '', ''),");
                    // The investing-activities total, 'FD1D15BF', comes much later in this case,
                    // after the other investing rows. Only the financing and operating totals sit
                    // up here.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'CashFlowsFromUsedInFinancingActivities', '3A826608', '3A826608', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ComprehensiveIncome', '', '', 0, 0, '', 'SoCETotalCIFinal', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'IncomeTaxExpenseContinuingOperations', '4FF618C2', '4FF618C2', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'IncreaseDecreaseInCashAndCashEquivalents', '6D928699', '6D928699', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'Liabilities', 'DD3A0B86', 'DD3A0B86', 9, 9, '', '', ''),");
                    // OtherComprehensiveIncome reads 'B40E60C7' here, not the '9CA79611' that the
                    // full case uses.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherComprehensiveIncome', 'B40E60C7', 'B40E60C7', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ProfitLossBeforeTax', '2F6945A1', '2F6945A1', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ProfitLoss', '3F494E66', '3F494E66', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'Revenue', 'D437D3F7', 'D437D3F7', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'PropertyPlantAndEquipment', 'B6D4FB2C', 'B6D4FB2C', 9, 9, '', '', ''),");
                    // InvestmentProperty points at 'FAA3A432' here, where the full case uses
                    // 'C49E0537'. The next row adds an investment-property tag that only this case
                    // has.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'InvestmentProperty', 'FAA3A432', 'FAA3A432', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'InvestmentPropertyWhoseFairValueCannotBeMeasuredReliablyWithoutUndueCostOrEffortOnOngoingBasis', '1F5B039C', '1F5B039C', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'IntangibleAssetsOtherThanGoodwill', 'BC4646A0', 'BC4646A0', 9, 9, '', '', ''),");
                    // '7CCC336C' carries InvestmentsInJointVentures here. The full case uses the
                    // same identifier for InvestmentsInSubsidiariesJointVenturesAndAssociates.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'InvestmentsInJointVentures', '7CCC336C', '7CCC336C', 9, 9, '', '', ''),");
                    // Biological assets are split into at-cost and at-fair-value tags, four rows
                    // in all. Each has an identifier that the full case does not use.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'NoncurrentBiologicalAssetsAtCost', '1A86CDDE', '1A86CDDE', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'NoncurrentBiologicalAssetsAtFairValue', 'AC5462F2', 'AC5462F2', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'Inventories', '0BFA54AA', '0BFA54AA', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'CurrentBiologicalAssetsAtCost', '2A8ACA09', '2A8ACA09', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'CurrentTaxAssetsNoncurrent', '4C5D8545', '4C5D8545', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'CurrentTaxAssetsCurrent', 'E14B52ED', 'E14B52ED', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'TradeAndOtherCurrentReceivables', '8FB07C87', '8FB07C87', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'CurrentBiologicalAssetsAtFairValue', 'ECB7E8C6', 'ECB7E8C6', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'IssuedCapital', 'BA0148BF', 'BA0148BF', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'RetainedEarnings', 'C43EF3BB', 'C43EF3BB', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'SharePremium', 'DC47E2C7', 'DC47E2C7', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'TreasuryShares', '1D1901D5', '1D1901D5', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherEquityInterest', 'AB994139', 'AB994139', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherReserves', '3FEFCD7F', '3FEFCD7F', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'NoncontrollingInterests', '1CB012F7', '1CB012F7', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'EquityAttributableToOwnersOfParent', 'F8BC3D79', 'F8BC3D79', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'NoncurrentPayables', 'A19AAE7B', 'A19AAE7B', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'DeferredTaxLiabilities', '9C93F57D', '9C93F57D', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'CurrentTaxLiabilitiesNoncurrent', 'E2A1397E', 'E2A1397E', 9, 9, '', '', ''),");
                    // '9E604F4D' is LongtermBorrowings here. In the full case it is one of the
                    // OtherNoncurrentFinancialLiabilities rows.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'LongtermBorrowings', '9E604F4D', '9E604F4D', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'TradeAndOtherCurrentPayables', '3FE69E76', '3FE69E76', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'CurrentTaxLiabilitiesCurrent', '6CE5B739', '6CE5B739', 9, 9, '', '', ''),");
                    // 'D717F0B0' is CurrentPortionOfLongtermBorrowings here. In the full case it
                    // is one of the OtherCurrentFinancialLiabilities rows.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'CurrentPortionOfLongtermBorrowings', 'D717F0B0', 'D717F0B0', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'CurrentLiabilities', 'A35C458E', 'A35C458E', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'NoncurrentLiabilities', '1F3C0AC6', '1F3C0AC6', 9, 9, '', '', ''),");
                    // These two rows give one identifier each to the other-financial-liability
                    // tags, '2E6CF5EE' and 'FA69FD86'. They are kept apart from the longer runs
                    // for the same tags below.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCurrentFinancialLiabilities', '2E6CF5EE', '2E6CF5EE', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherNoncurrentFinancialLiabilities', 'FA69FD86', 'FA69FD86', 9, 9, '', '', ''),");
                    // 'F157B40E' is ShorttermBorrowings here. In the full case it is the last
                    // OtherCurrentFinancialLiabilities row.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ShorttermBorrowings', 'F157B40E', 'F157B40E', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'CostOfSales', 'ABF74A13', 'ABF74A13', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'GrossProfit', '2C8A9278', '2C8A9278', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'DistributionCosts', '0AB04D9D', '0AB04D9D', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'AdministrativeExpense', '3C5956C3', '3C5956C3', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherExpenseByFunction', '3F611C8E', '3F611C8E', 9, 9, '', '', ''),");
                    // OtherGainsLosses reads '8DF189C6' here, not the full case's 'CC894582'.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherGainsLosses', '8DF189C6', '8DF189C6', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'FinanceIncome', '8B44DA68', '8B44DA68', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'FinanceCosts', '4ED6A455', '4ED6A455', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ShareOfProfitLossOfAssociatesAndJointVenturesAccountedForUsingEquityMethod', '5F479000', '5F479000', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ProfitLossFromContinuingOperations', 'D50E2F3C', 'D50E2F3C', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ProfitLossFromDiscontinuedOperations', '1FF790BF', '1FF790BF', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ProfitLossAttributableToOwnersOfParent', 'E787C14F', 'E787C14F', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ProfitLossAttributableToNoncontrollingInterests', '1E26755F', '1E26755F', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ComprehensiveIncomeAttributableToOwnersOfParent', '0E07BDBC', '0E07BDBC', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ComprehensiveIncomeAttributableToNoncontrollingInterests', 'AEEEAD15', 'AEEEAD15', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ChangesInInventoriesOfFinishedGoodsAndWorkInProgress', '5C167406', '5C167406', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherWorkPerformedByEntityAndCapitalised', '6FAD6C12', '6FAD6C12', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'RawMaterialsAndConsumablesUsed', 'E262798E', 'E262798E', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'EmployeeBenefitsExpense', 'BC3BB3DB', 'BC3BB3DB', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'DepreciationAndAmortisationExpense', 'A8FA43A0', 'A8FA43A0', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ImpairmentLossReversalOfImpairmentLossRecognisedInProfitOrLoss', '9C2ED9AB', '9C2ED9AB', 9, 9, '', '', ''),");
                    // The cash-flow adjustments use column index 7, as in the full case.
                    // '2E9A1F5D' is tagged AdjustmentsForNoncashIncomeTaxExpense here and
                    // AdjustmentsForIncomeTaxExpense in the full case.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'AdjustmentsForNoncashIncomeTaxExpense', '2E9A1F5D', '2E9A1F5D', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'AdjustmentsForFinanceCosts', 'AB1DCCEA', 'AB1DCCEA', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'AdjustmentsForDecreaseIncreaseInInventories', '0A007ACB', '0A007ACB', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'AdjustmentsForDecreaseIncreaseInOtherOperatingReceivables', 'D5002F70', 'D5002F70', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'AdjustmentsForIncreaseDecreaseInTradeAccountPayable', '7A1AAE5B', '7A1AAE5B', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'AdjustmentsForIncreaseDecreaseInOtherOperatingPayables', '5EAA910F', '5EAA910F', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'AdjustmentsForDepreciationAndAmortisationExpense', '4AEC5F35', '4AEC5F35', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'AdjustmentsForImpairmentLossReversalOfImpairmentLossRecognisedInProfitOrLoss', 'DDA99216', 'DDA99216', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'AdjustmentsForProvisions', 'B02EF619', 'B02EF619', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'AdjustmentsForUnrealisedForeignExchangeLossesGains', '2F831B59', '2F831B59', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'AdjustmentsForSharebasedPayments', '5CCAFC76', '5CCAFC76', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'AdjustmentsForFairValueGainsLosses', '6A399837', '6A399837', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'AdjustmentsForUndistributedProfitsOfAssociates', '1D702122', '1D702122', 7, 7, '', '', ''),");
                    // 'C7ED1C15' carries the accrued income and expense adjustment here. In the
                    // full case it is a second payables adjustment.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'AdjustmentsForAccruedIncomeExpensesNotYetReceivedPaid', 'C7ED1C15', 'C7ED1C15', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'AdjustmentsForLossesGainsOnDisposalOfNoncurrentAssets', '4A68C3CF', '4A68C3CF', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'InterestPaidClassifiedAsOperatingActivities', '2FA3D8A5', '2FA3D8A5', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'InterestReceivedClassifiedAsOperatingActivities', 'F1B5C68E', 'F1B5C68E', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'IncomeTaxesPaidRefundClassifiedAsOperatingActivities', 'C7C399E1', 'C7C399E1', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'DividendsReceivedClassifiedAsOperatingActivities', '2DC5C7B7', '2DC5C7B7', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'DividendsPaidClassifiedAsOperatingActivities', 'E51DB05B', 'E51DB05B', 7, 7, '', '', ''),");
                    // The investing rows start with the control-of-subsidiaries pair, using the
                    // same identifiers and index 7 as in the full case.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'CashFlowsFromLosingControlOfSubsidiariesOrOtherBusinessesClassifiedAsInvestingActivities', 'A1A5C3D5', 'A1A5C3D5', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'CashFlowsUsedInObtainingControlOfSubsidiariesOrOtherBusinessesClassifiedAsInvestingActivities', 'D81DED63', 'D81DED63', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCashReceiptsFromSalesOfEquityOrDebtInstrumentsOfOtherEntitiesClassifiedAsInvestingActivities', '2A806867', '2A806867', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCashPaymentsToAcquireEquityOrDebtInstrumentsOfOtherEntitiesClassifiedAsInvestingActivities', '5FEAE6E0', '5FEAE6E0', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCashReceiptsFromSalesOfInterestsInJointVenturesClassifiedAsInvestingActivities', 'FE5D770E', 'FE5D770E', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCashPaymentsToAcquireInterestsInJointVenturesClassifiedAsInvestingActivities', '7E507BEE', '7E507BEE', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ProceedsFromSalesOfPropertyPlantAndEquipmentClassifiedAsInvestingActivities', 'FE64128F', 'FE64128F', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'PurchaseOfPropertyPlantAndEquipmentClassifiedAsInvestingActivities', '6E2DA491', '6E2DA491', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ProceedsFromSalesOfIntangibleAssetsClassifiedAsInvestingActivities', 'DB72F884', 'DB72F884', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ProceedsFromIssuingShares', '9C0C5793', '9C0C5793', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ProceedsFromIssuingOtherEquityInstruments', '4DC7D956', '4DC7D956', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'PaymentsOfOtherEquityInstruments', '7E46DF69', '7E46DF69', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'DividendsPaidClassifiedAsFinancingActivities', 'B4898EF0', 'B4898EF0', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'InterestPaidClassifiedAsFinancingActivities', '3D8B4FE8', '3D8B4FE8', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'IncomeTaxesPaidRefundClassifiedAsFinancingActivities', '2A15127C', '2A15127C', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'EffectOfExchangeRateChangesOnCashAndCashEquivalents', 'DF4E3F76', 'DF4E3F76', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'IncreaseDecreaseInCashAndCashEquivalentsBeforeEffectOfExchangeRateChanges', 'E09DF9FB', 'E09DF9FB', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'PurchaseOfIntangibleAssetsClassifiedAsInvestingActivities', 'E9F1E02F', 'E9F1E02F', 7, 7, '', '', ''),");
                    // '9F2B0C66' is the first of seven CashAdvancesAndLoansMadeToOtherParties rows
                    // in this case. The others come much later, mixed with the repayment-receipt
                    // rows.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'CashAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', '9F2B0C66', '9F2B0C66', 7, 7, '', '', ''),");
                    // The reviewer, auditor and auditing-company rows keep the full case's
                    // identifiers and column spans: 3 to 5 for the reviewer, 3 to 7 for the other
                    // two.
                    insertQuerySB.AppendLine(@"('cipc-ca', 'NameOfIndependentReviewer', '7C0F8DF7', '7C0F8DF7', 3, 5, '', '', ''),");
                    insertQuerySB.AppendLine(@"('cipc-ca', 'NameOfAuditor', 'D1E088EB', 'D1E088EB', 3, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('cipc-ca', 'NameOfAuditingCompany', '3ADB2E23', '3ADB2E23', 3, 7, '', '', ''),");
                    // The equity-movement rows use column index 22 in this case, where the full
                    // case uses 23 for the same identifiers. '3FBD6D32' appears under
                    // DividendsDeclaredAndPaidOrPayable here and again under DividendsPaid three
                    // rows down, so one identifier feeds two tags.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'DividendsDeclaredAndPaidOrPayable', '3FBD6D32', '3FBD6D32', 22, 22, '', '', ''),");
                    // The accounting-policy and error-correction movements on retained earnings
                    // have rows only in this case, each with an identifier the full case does not
                    // use.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'IncreaseDecreaseThroughChangesInAccountingPoliciesRetainedEarnings', '8CA95F51', '8CA95F51', 22, 22, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'IncreaseDecreaseThroughCorrectionsOfErrorsRetainedEarnings', '0D95D4D1', '0D95D4D1', 22, 22, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'DividendsPaid', '3FBD6D32', '3FBD6D32', 22, 22, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'IncreaseDecreaseThroughOtherContributionsByOwners', 'C81E1CBB', 'C81E1CBB', 22, 22, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'IncreaseDecreaseThroughOtherDistributionsToOwners', '6DFD7659', '6DFD7659', 22, 22, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'IssueOfEquity', '9E58FC45', '9E58FC45', 22, 22, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'IncreaseDecreaseThroughTreasuryShareTransactions', 'E19E99D6', 'E19E99D6', 22, 22, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'IncreaseDecreaseThroughChangesInOwnershipInterestsInSubsidiariesThatDoNotResultInLossOfControl', '5B97F920', '5B97F920', 22, 22, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'IncreaseDecreaseThroughSharebasedPaymentTransactions', '3E42C282', '3E42C282', 22, 22, '', '', ''),");
                    // Only 'F173840E' maps the transfers-and-other-changes tag here. The full case
                    // gives the same tag seven identifiers.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'IncreaseDecreaseThroughTransfersAndOtherChangesEquity', 'F173840E', 'F173840E', 22, 22, '', '', ''),");
                    // The list goes back to index 9 for non-current and current asset lines that
                    // the full case lists much earlier.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'NoncurrentInventories', '4F54728A', '4F54728A', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'NoncurrentReceivables', '0D3B5493', '0D3B5493', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'DeferredTaxAssets', 'A9CFE251', 'A9CFE251', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'NoncurrentAssets', '3CC5CE1A', '3CC5CE1A', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'CurrentAssets', '1EA04D9B', '1EA04D9B', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'CurrentProvisions', '5C491D2C', '5C491D2C', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'NoncurrentProvisions', 'EFADB866', 'EFADB866', 9, 9, '', '', ''),");
                    // Nineteen OtherNoncurrentFinancialAssets rows follow, in the same order as
                    // the full case. Together with '4A96B807' further down, the tag has twenty
                    // rows in this case.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherNoncurrentFinancialAssets', '0E5C0C6F', '0E5C0C6F', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherNoncurrentFinancialAssets', 'F0AE5DA7', 'F0AE5DA7', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherNoncurrentFinancialAssets', '0ED87C80', '0ED87C80', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherNoncurrentFinancialAssets', 'D8620244', 'D8620244', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherNoncurrentFinancialAssets', '5F18F41A', '5F18F41A', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherNoncurrentFinancialAssets', '6D9BBEBB', '6D9BBEBB', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherNoncurrentFinancialAssets', '2C3F4C03', '2C3F4C03', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherNoncurrentFinancialAssets', '7DC36931', '7DC36931', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherNoncurrentFinancialAssets', '3EE98908', '3EE98908', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherNoncurrentFinancialAssets', '9F8B3967', '9F8B3967', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherNoncurrentFinancialAssets', '0C13C058', '0C13C058', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherNoncurrentFinancialAssets', '0F09EC43', '0F09EC43', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherNoncurrentFinancialAssets', '2B87C6D9', '2B87C6D9', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherNoncurrentFinancialAssets', 'F6AFF74F', 'F6AFF74F', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherNoncurrentFinancialAssets', '8EBBE8AA', '8EBBE8AA', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherNoncurrentFinancialAssets', '0D8FFE6D', '0D8FFE6D', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherNoncurrentFinancialAssets', '9A155F50', '9A155F50', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherNoncurrentFinancialAssets', '0F9B3B88', '0F9B3B88', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherNoncurrentFinancialAssets', 'B9C931F0', 'B9C931F0', 9, 9, '', '', ''),");
                    // The nineteen OtherCurrentFinancialAssets rows match the full case's run
                    // identifier for identifier.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCurrentFinancialAssets', 'EB229D8F', 'EB229D8F', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCurrentFinancialAssets', 'CC32011B', 'CC32011B', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCurrentFinancialAssets', '5FA85A91', '5FA85A91', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCurrentFinancialAssets', 'FA9A368D', 'FA9A368D', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCurrentFinancialAssets', '3C53A476', '3C53A476', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCurrentFinancialAssets', '4FEC406D', '4FEC406D', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCurrentFinancialAssets', 'F2351DE3', 'F2351DE3', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCurrentFinancialAssets', '4AB25E30', '4AB25E30', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCurrentFinancialAssets', '2F6C10D4', '2F6C10D4', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCurrentFinancialAssets', 'D2CEFBFF', 'D2CEFBFF', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCurrentFinancialAssets', '9FEDA058', '9FEDA058', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCurrentFinancialAssets', 'FF4A2AE0', 'FF4A2AE0', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCurrentFinancialAssets', 'DE930BAC', 'DE930BAC', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCurrentFinancialAssets', 'B0C03F0D', 'B0C03F0D', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCurrentFinancialAssets', '1E0D2A55', '1E0D2A55', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCurrentFinancialAssets', 'A145BC32', 'A145BC32', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCurrentFinancialAssets', '5C8C00F6', '5C8C00F6', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCurrentFinancialAssets', '6A2F91D6', '6A2F91D6', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCurrentFinancialAssets', 'B3DF7AA1', 'B3DF7AA1', 9, 9, '', '', ''),");
                    // This is the second OtherReserves row, next to '3FEFCD7F' near the top of the
                    // equity rows.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherReserves', '1C02115B', '1C02115B', 9, 9, '', '', ''),");
                    // Nineteen OtherNoncurrentFinancialLiabilities rows follow. 'FA69FD86' for the
                    // same tag sits on a separate row higher up, and '9E604F4D' is
                    // LongtermBorrowings here.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherNoncurrentFinancialLiabilities', '0C7B6A1B', '0C7B6A1B', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherNoncurrentFinancialLiabilities', 'FCB25FF3', 'FCB25FF3', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherNoncurrentFinancialLiabilities', '6C366757', '6C366757', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherNoncurrentFinancialLiabilities', '0CC3B956', '0CC3B956', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherNoncurrentFinancialLiabilities', 'B05FF6AE', 'B05FF6AE', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherNoncurrentFinancialLiabilities', 'F91FE410', 'F91FE410', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherNoncurrentFinancialLiabilities', 'B4F53705', 'B4F53705', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherNoncurrentFinancialLiabilities', '3DF14591', '3DF14591', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherNoncurrentFinancialLiabilities', '2B80DE49', '2B80DE49', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherNoncurrentFinancialLiabilities', '7B440481', '7B440481', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherNoncurrentFinancialLiabilities', '5F9AD846', '5F9AD846', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherNoncurrentFinancialLiabilities', 'B318A6F0', 'B318A6F0', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherNoncurrentFinancialLiabilities', '5EE195A4', '5EE195A4', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherNoncurrentFinancialLiabilities', 'CD0DBA18', 'CD0DBA18', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherNoncurrentFinancialLiabilities', '5F1F0AD3', '5F1F0AD3', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherNoncurrentFinancialLiabilities', '6D5D89BC', '6D5D89BC', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherNoncurrentFinancialLiabilities', 'AA05DE0D', 'AA05DE0D', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherNoncurrentFinancialLiabilities', '0BD4BC97', '0BD4BC97', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherNoncurrentFinancialLiabilities', 'CD64B490', 'CD64B490', 9, 9, '', '', ''),");
                    // Nineteen OtherCurrentFinancialLiabilities rows follow. The full case's run
                    // also includes '2E6CF5EE', 'D717F0B0' and 'F157B40E', which this case maps on
                    // separate rows.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCurrentFinancialLiabilities', '0E14FE54', '0E14FE54', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCurrentFinancialLiabilities', '7BD35ACA', '7BD35ACA', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCurrentFinancialLiabilities', '6C303189', '6C303189', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCurrentFinancialLiabilities', '7ABFAC44', '7ABFAC44', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCurrentFinancialLiabilities', 'F023853F', 'F023853F', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCurrentFinancialLiabilities', '8EC90D76', '8EC90D76', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCurrentFinancialLiabilities', '8F753729', '8F753729', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCurrentFinancialLiabilities', 'BA3C7DDD', 'BA3C7DDD', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCurrentFinancialLiabilities', '6D6C0048', '6D6C0048', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCurrentFinancialLiabilities', '8F4B1A7E', '8F4B1A7E', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCurrentFinancialLiabilities', '6F8BBFDD', '6F8BBFDD', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCurrentFinancialLiabilities', 'F0E834C4', 'F0E834C4', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCurrentFinancialLiabilities', 'D430BF6F', 'D430BF6F', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCurrentFinancialLiabilities', '9D032BE2', '9D032BE2', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCurrentFinancialLiabilities', '8C2E0BBC', '8C2E0BBC', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCurrentFinancialLiabilities', 'E019804F', 'E019804F', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCurrentFinancialLiabilities', '0DEE9DD8', '0DEE9DD8', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCurrentFinancialLiabilities', 'BA08EB20', 'BA08EB20', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCurrentFinancialLiabilities', '1C3F9815', '1C3F9815', 9, 9, '', '', ''),");
                    // '4A96B807' is an OtherNoncurrentFinancialAssets row here. The full case uses
                    // it for InvestmentAccountedForUsingEquityMethod.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherNoncurrentFinancialAssets', '4A96B807', '4A96B807', 9, 9, '', '', ''),");
                    // The other comprehensive income rows in this case are fewer than in the full
                    // case, with no pairs of gains and reclassification adjustments, and each maps
                    // one total tag.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherComprehensiveIncomeNetOfTaxGainsLossesOnRevaluation', '3FD77A1B', '3FD77A1B', 9, 9, '', '', ''),");
                    // '8E5E0E32' carries the actuarial gains tag here. The full case tags the same
                    // identifier as remeasurements of defined benefit plans.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherComprehensiveIncomeNetOfTaxActuarialGainsLossesOnDefinedBenefitPlans', '8E5E0E32', '8E5E0E32', 9, 9, '', '', ''),");
                    // The translation-difference total reads 'C77AD05B' here, where the full case
                    // uses '4D7844FA'.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherComprehensiveIncomeNetOfTaxExchangeDifferencesOnTranslation', 'C77AD05B', 'C77AD05B', 9, 9, '', '', ''),");
                    // '8C739313' is the cash-flow hedge total here. The full case maps it to the
                    // hedge gains tag and uses '0C0AC707' for this tag.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherComprehensiveIncomeNetOfTaxCashFlowHedges', '8C739313', '8C739313', 9, 9, '', '', ''),");
                    // 'F1DAFA0E' carries a single share-of-OCI tag here. The full case uses the
                    // tag that names the reclassified part.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ShareOfOtherComprehensiveIncomeOfAssociatesAndJointVenturesAccountedForUsingEquityMethod', 'F1DAFA0E', 'F1DAFA0E', 9, 9, '', '', ''),");
                    // Both OtherAdjustmentsToReconcileProfitLoss identifiers are kept, as in the
                    // full case.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherAdjustmentsToReconcileProfitLoss', 'E94C1C01', 'E94C1C01', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherAdjustmentsToReconcileProfitLoss', 'A2589DAF', 'A2589DAF', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities', '6FC37534', '6FC37534', 7, 7, '', '', ''),");
                    // 'EB20DAA5', 'BAFBACBA' and '5CFAFA5D' are long-term asset proceeds and
                    // purchase rows in the full case. Here all three go under
                    // OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities', 'EB20DAA5', 'EB20DAA5', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities', 'BAFBACBA', 'BAFBACBA', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities', '5CFAFA5D', '5CFAFA5D', 7, 7, '', '', ''),");
                    // '4B01487E' is the investing government-grant row in the full case. Here it
                    // is one more OtherInflowsOutflows investing row.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities', '4B01487E', '4B01487E', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'PurchaseOfOtherLongtermAssetsClassifiedAsInvestingActivities', 'D963DEBD', 'D963DEBD', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities', '2BEA4C9F', '2BEA4C9F', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'PurchaseOfOtherLongtermAssetsClassifiedAsInvestingActivities', 'FB09C6B7', 'FB09C6B7', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'PurchaseOfOtherLongtermAssetsClassifiedAsInvestingActivities', '8EEEA353', '8EEEA353', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'PurchaseOfOtherLongtermAssetsClassifiedAsInvestingActivities', '5F2301C0', '5F2301C0', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'PurchaseOfOtherLongtermAssetsClassifiedAsInvestingActivities', '4ACE30FB', '4ACE30FB', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'PurchaseOfOtherLongtermAssetsClassifiedAsInvestingActivities', '4EADC5E3', '4EADC5E3', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'PurchaseOfOtherLongtermAssetsClassifiedAsInvestingActivities', '6C2FE7DD', '6C2FE7DD', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities', 'A8895954', 'A8895954', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities', '9EAF18C8', '9EAF18C8', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities', '5D3BD300', '5D3BD300', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities', '4D97C7D2', '4D97C7D2', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities', '0D414B37', '0D414B37', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities', '4C02FE2F', '4C02FE2F', 7, 7, '', '', ''),");
                    // Dividends, interest and tax classified as investing keep the full case's
                    // four identifiers and tags.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'DividendsReceivedClassifiedAsInvestingActivities', '8C3BA648', '8C3BA648', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'InterestPaidClassifiedAsInvestingActivities', 'CF9B221C', 'CF9B221C', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'InterestReceivedClassifiedAsInvestingActivities', '0F61394E', '0F61394E', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'IncomeTaxesPaidRefundClassifiedAsInvestingActivities', 'A4359C41', 'A4359C41', 7, 7, '', '', ''),");
                    // The finance-lease payment keeps 'AF220CA4' and its tag, as in the full case,
                    // even though it sits among investing rows here.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'PaymentsOfFinanceLeaseLiabilitiesClassifiedAsFinancingActivities', 'AF220CA4', 'AF220CA4', 7, 7, '', '', ''),");
                    // 'C81A97EE' and '3AFC6F6E' are second equity-or-debt instrument rows in the
                    // full case. Here they go under OtherInflowsOutflows investing.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities', 'C81A97EE', 'C81A97EE', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities', '3AFC6F6E', '3AFC6F6E', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'PurchaseOfOtherLongtermAssetsClassifiedAsInvestingActivities', 'FC64EFE6', 'FC64EFE6', 7, 7, '', '', ''),");
                    // 'F537A400' is a ProceedsFromOtherLongtermAssets row in the full case. Here
                    // it is filed as an OtherInflowsOutflows investing row.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities', 'F537A400', 'F537A400', 7, 7, '', '', ''),");
                    // The derivative-contract receipt and payment keep their identifiers from the
                    // full case, listed here in the reverse order.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'CashReceiptsFromFutureContractsForwardContractsOptionContractsAndSwapContractsClassifiedAsInvestingActivities', '0DF4C026', '0DF4C026', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'CashPaymentsForFutureContractsForwardContractsOptionContractsAndSwapContractsClassifiedAsInvestingActivities', 'EE157C8E', 'EE157C8E', 7, 7, '', '', ''),");
                    // Three CashAdvancesAndLoansMadeToOtherParties rows, followed by three
                    // repayment-receipt rows. Both tags get more rows further down.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'CashAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', 'BE1DCBFA', 'BE1DCBFA', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'CashAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', 'C08C499E', 'C08C499E', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'CashAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', 'BCECC521', 'BCECC521', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'CashReceiptsFromRepaymentOfAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', '0D87E782', '0D87E782', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'CashReceiptsFromRepaymentOfAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', 'C7A7A534', 'C7A7A534', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'CashReceiptsFromRepaymentOfAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', 'CF004439', 'CF004439', 7, 7, '', '', ''),");
                    // Four more OtherInflowsOutflows investing rows, including 'C59141FE', which
                    // the full case also uses for this tag. This brings the tag to eleven rows in
                    // this case.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities', 'DDFBD805', 'DDFBD805', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities', '0F6B608C', '0F6B608C', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities', '6DC2EAD0', '6DC2EAD0', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities', 'C59141FE', 'C59141FE', 7, 7, '', '', ''),");
                    // The investing-activities total comes only after the investing lines. It uses
                    // the same identifier and index 7 as in the full case.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'CashFlowsFromUsedInInvestingActivities', 'FD1D15BF', 'FD1D15BF', 7, 7, '', '', ''),");
                    // The address rows read the same four numbered ranges as in the full case.
                    insertQuerySB.AppendLine(@"('cipc-ca', 'BusinessAddressStreetName', '', '', 0, 0, '', 'BusinessAddress1', ''),");
                    insertQuerySB.AppendLine(@"('cipc-ca', 'BusinessAddressCity', '', '', 0, 0, '', 'BusinessAddress3', ''),");
                    insertQuerySB.AppendLine(@"('cipc-ca', 'BusinessAddressCountry', '', '', 0, 0, '', 'BusinessAddress4', ''),");
                    insertQuerySB.AppendLine(@"('cipc-ca', 'BusinessAddressPostalCode', '', '', 0, 0, '', 'BusinessAddress5', ''),");
                    // The presentation currency reads 'CurrencyDescription' under the 'ifrs-smes'
                    // prefix.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'DescriptionOfPresentationCurrency', '', '', 0, 0, '', 'CurrencyDescription', ''),");
                    // The preparer's name spans column indexes 6 to 7 on one identifier, the same
                    // span as in the full case.
                    insertQuerySB.AppendLine(@"('cipc-ca', 'NameOfIndividualResponsibleForPreparationOrSupervisingPreparationOfFinancialStatements', '4FA13F84', '4FA13F84', 6, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('cipc-ca', 'MaximumNumberOfIndividualsWithBeneficialInterestInSecuritiesOfCompanyOrMembersInCaseOfNonProfitCompany', '', '', 0, 0, '', 'StakeHolders', ''),");
                    insertQuerySB.AppendLine(@"('cipc-ca', 'PublicInterestScore', '', '', 0, 0, '', 'PublicInterestScore', ''),");
                    insertQuerySB.AppendLine(@"('cipc-ca', 'PrincipalBusinessOfCompany', '', '', 0, 0, '', 'NatureOfBusiness', ''),");
                    // Only this case maps the reviewer's approval date. It reads the range
                    // 'DateOfSignature', while the company approval date near the top reads
                    // 'language_date_of_signature_long'.
                    insertQuerySB.AppendLine(@"('cipc-ca', 'DateOfIndependentReviewersApprovalOfAnnualFinancialStatements', '', '', 0, 0, '', 'DateOfSignature', ''),");
                    // The reviewer's business address appears only in this case and reads the
                    // single range 'AuditorsAddress1'.
                    insertQuerySB.AppendLine(@"('cipc-ca', 'BusinessAddressOfIndependentReviewer', '', '', 0, 0, '', 'AuditorsAddress1', ''),");
                    // OtherIncome takes two identifiers here: 'E2726241', shared with the full
                    // case, and '3A795649', which the full case tags as other income or expense
                    // from subsidiaries.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherIncome', 'E2726241', 'E2726241', 9, 9, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherIncome', '3A795649', '3A795649', 9, 9, '', '', ''),");
                    // These two receivables adjustments use the full case's identifiers.
                    // 'B01F9E82' is the second identifier for the other-operating-receivables tag.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'AdjustmentsForDecreaseIncreaseInTradeAccountReceivable', '9A5E0DE4', '9A5E0DE4', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'AdjustmentsForDecreaseIncreaseInOtherOperatingReceivables', 'B01F9E82', 'B01F9E82', 7, 7, '', '', ''),");
                    // Nine OtherInflowsOutflowsOfCashClassifiedAsOperatingActivities rows follow.
                    // '6B935077', '2F8EDA4F' and '7C11E80A' are adjustment rows in the full case;
                    // the other six carry this tag there too.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsOperatingActivities', '6B935077', '6B935077', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsOperatingActivities', '2F8EDA4F', '2F8EDA4F', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsOperatingActivities', '0AE04BE7', '0AE04BE7', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsOperatingActivities', '7C11E80A', '7C11E80A', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsOperatingActivities', '9BF625E2', '9BF625E2', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsOperatingActivities', 'DEEA48E4', 'DEEA48E4', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsOperatingActivities', 'D320AD64', 'D320AD64', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsOperatingActivities', 'FD4AF43E', 'FD4AF43E', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsOperatingActivities', 'CB702169', 'CB702169', 7, 7, '', '', ''),");
                    // The advance and repayment-receipt rows alternate here. Both tags end with
                    // the same identifiers as in the full case, seven and six.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'CashAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', '1E347E55', '1E347E55', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'CashReceiptsFromRepaymentOfAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', 'EC075759', 'EC075759', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'CashAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', 'E751864C', 'E751864C', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'CashReceiptsFromRepaymentOfAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', '1EA52BAE', '1EA52BAE', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'CashAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', '4B900FCC', '4B900FCC', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'CashReceiptsFromRepaymentOfAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', '4B4C12D0', '4B4C12D0', 7, 7, '', '', ''),");
                    // PaymentsToAcquireOrRedeemEntitysShares has two identifiers in this case:
                    // 'F6864D06' here and '1FD33A45' further down, which the full case tags as a
                    // borrowing repayment.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'PaymentsToAcquireOrRedeemEntitysShares', 'F6864D06', 'F6864D06', 7, 7, '', '', ''),");
                    // This second exchange-rate row, '3E978DE3', joins 'DF4E3F76' higher up,
                    // matching the full case's two rows.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'EffectOfExchangeRateChangesOnCashAndCashEquivalents', '3E978DE3', '3E978DE3', 7, 7, '', '', ''),");
                    // The ProceedsFromBorrowings rows here and below, twelve in all, keep the tag
                    // that the full case gives them.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', '6D0F789A', '6D0F789A', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', '0DBF2A8F', '0DBF2A8F', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', '0B9EA0F6', '0B9EA0F6', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', 'FF841091', 'FF841091', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', '4B725DFA', '4B725DFA', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', '4A1D6485', '4A1D6485', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', '1B40B3BC', '1B40B3BC', 7, 7, '', '', ''),");
                    // '8EE2E38B' sits inside the borrowing run in the full case. Here it is a
                    // second ProceedsFromIssuingOtherEquityInstruments row.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ProceedsFromIssuingOtherEquityInstruments', '8EE2E38B', '8EE2E38B', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', 'C812127A', 'C812127A', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', '1A82A5D4', '1A82A5D4', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', 'FF287AC5', 'FF287AC5', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', '8F56E35C', '8F56E35C', 7, 7, '', '', ''),");
                    // This case has eleven RepaymentsOfBorrowings rows, including 'F2908D1F',
                    // which the full case tags as a lease-liability payment.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', 'B9C21700', 'B9C21700', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', 'E5F23463', 'E5F23463', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', 'F2908D1F', 'F2908D1F', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', '5E8F3268', '5E8F3268', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', '3BCAE4B4', '3BCAE4B4', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', 'A6F9DC69', 'A6F9DC69', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', '9D576B1C', '9D576B1C', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', 'C30DD713', 'C30DD713', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', '6D64D3A6', '6D64D3A6', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', 'A35CBC3A', 'A35CBC3A', 7, 7, '', '', ''),");
                    // This case has eight OtherInflowsOutflows financing rows. Several of their
                    // identifiers carry grant, borrowing or ownership-interest tags in the full
                    // case.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsFinancingActivities', '6A50C637', '6A50C637', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsFinancingActivities', 'C7AF73A8', 'C7AF73A8', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'PaymentsToAcquireOrRedeemEntitysShares', '1FD33A45', '1FD33A45', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsFinancingActivities', 'A53BE0FA', 'A53BE0FA', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsFinancingActivities', '4B6DAA69', '4B6DAA69', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsFinancingActivities', '5E3D31D7', '5E3D31D7', 7, 7, '', '', ''),");
                    // '3B667147' is the first of the full case's borrowing repayments. Here it is
                    // an OtherInflowsOutflows financing row.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsFinancingActivities', '3B667147', '3B667147', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', 'F4F4EB4E', 'F4F4EB4E', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', '9DE1A025', '9DE1A025', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsFinancingActivities', '2F5628E1', '2F5628E1', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsFinancingActivities', '5F063691', '5F063691', 7, 7, '', '', ''),");
                    // The second AdjustmentsForFinanceCosts identifier, as in the full case, is
                    // placed at the end of the financing rows here.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'AdjustmentsForFinanceCosts', '0FA32071', '0FA32071', 7, 7, '', '', ''),");
                    // Only this case writes PostalAddressSameAsBusinessAddress. It is a fixed
                    // explicit value, 'True', with no identifier or range.
                    insertQuerySB.AppendLine(@"('cipc-ca', 'PostalAddressSameAsBusinessAddress', '', '', 0, 0, 'True', '', ''),");
                    // The direct-method receipts come last in this case, with the same identifiers
                    // and index 7 as in the full case.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ReceiptsFromSalesOfGoodsAndRenderingOfServices', 'B796348C', 'B796348C', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ReceiptsFromRoyaltiesFeesCommissionsAndOtherRevenue', '9DD61C54', '9DD61C54', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ReceiptsFromContractsHeldForDealingOrTradingPurpose', '7A98198D', '7A98198D', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'ReceiptsFromPremiumsAndClaimsAnnuitiesAndOtherPolicyBenefits', '6FB91802', '6FB91802', 7, 7, '', '', ''),");
                    // 'D925ED3A' is a third OtherCashReceiptsFromOperatingActivities row here. The
                    // full case tags it as receipts from rents.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCashReceiptsFromOperatingActivities', 'D925ED3A', 'D925ED3A', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCashReceiptsFromOperatingActivities', '3B0A1FC3', '3B0A1FC3', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCashReceiptsFromOperatingActivities', '6D0A6D02', '6D0A6D02', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'PaymentsToSuppliersForGoodsAndServices', 'EE2EB244', 'EE2EB244', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'PaymentsForPremiumsAndClaimsAnnuitiesAndOtherPolicyBenefits', 'F59993A9', 'F59993A9', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'PaymentsFromContractsHeldForDealingOrTradingPurpose', 'D6E41E6A', 'D6E41E6A', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'PaymentsToAndOnBehalfOfEmployees', '1A581113', '1A581113', 7, 7, '', '', ''),");
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCashPaymentsFromOperatingActivities', '9B8D3506', '9B8D3506', 7, 7, '', '', ''),");
                    // 'E079EC33' is a third OtherCashPaymentsFromOperatingActivities row here. The
                    // full case tags it as payments for assets held for rental.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCashPaymentsFromOperatingActivities', 'E079EC33', 'E079EC33', 7, 7, '', '', ''),");
                    // The semicolon on this last tuple closes the INSERT. When a row is added
                    // after it, the same comma and semicolon swap applies as at the end of the
                    // full case.
                    insertQuerySB.AppendLine(@"('ifrs-smes', 'OtherCashPaymentsFromOperatingActivities', '4E8D71A5', '4E8D71A5', 7, 7, '', '', '');");
                    // This line ends the transaction that this case opened, pairing with the BEGIN
                    // at the top of the case.
                    insertQuerySB.AppendLine(@"COMMIT TRANSACTION;");
                    // The break ends the SMES case. An enum value that matches neither case
                    // reaches the return with nothing appended.
                    break;
            }

            // The builder itself is returned, not a string, so a caller can append more text
            // before turning it into a string. For an enum value that matched neither case, this
            // is the empty builder created at the start.
            return insertQuerySB;
        }
    }
}
