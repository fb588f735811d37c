/*
 * Builds a ready-to-run SQL script that fills the XBRLMapping table with fixed rows for one XBRL
 * disclosure type. The single static method switches on the enum value, opens a transaction,
 * writes one multi-row INSERT whose VALUES list is hard-coded tuple by tuple, and commits.
 * IFRS_FULL produces rows with the 'ifrs-full' prefix and IFRS_SMES produces rows with the
 * 'ifrs-smes' prefix. No state is shared between calls: each call fills a new StringBuilder and
 * returns it without touching a database, so running the text is left to the caller. Any other
 * enum value yields an empty builder.
 */
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Text;
using Xceed.Zip;
using Xceed.FileSystem;

using SpreadsheetGear;
using DormeVik.Classes;
using DranoVex;
using static DormeVik.Classes.EnumsClass;
using System.Security.Cryptography;
using System.Security.Policy;

namespace DormeVik
{
    public partial class QueryTools
    {
        /// <summary>
        /// Returns a StringBuilder holding the SQL script rather than a string, so callers need
        /// ToString before sending it anywhere. The text is chosen only by disclosureType; nothing
        /// is read from a database or file, and repeated calls with the same argument produce
        /// identical text. The method is static and uses no fields, so concurrent calls share
        /// nothing. The script contains INSERT statements only, with no delete or existence check,
        /// so executing the returned text twice against the same table attempts every row a second
        /// time.
        /// </summary>
        public static StringBuilder InsertAFSPlusConsolidationXBRLMapping(EnumsClass.XBRL_DISCLOSURE_TYPES disclosureType)
        {
            // The builder is created fresh for each call and is only appended to inside the
            // switch; if no case matches, it is returned with Length 0. AppendLine adds
            // Environment.NewLine after each piece, so every tuple lands on its own line of the
            // script, which SQL treats as ordinary whitespace between tokens.
            StringBuilder sb = new StringBuilder();
            // The switch has exactly two cases and no default branch. For any other
            // XBRL_DISCLOSURE_TYPES value, including an integer cast to the enum that has no named
            // member, control skips straight to the return with nothing appended, so the caller
            // receives an empty script rather than an exception. A new disclosure type needs its
            // own case here before it produces any rows.
            switch (disclosureType)
            {
            // The IFRS_FULL case writes 368 value tuples, all with the 'ifrs-full' prefix. The
            // label resolves without the EnumsClass qualifier because of the using static
            // directive for DormeVik.Classes.EnumsClass, which brings its nested enum into scope.
            case XBRL_DISCLOSURE_TYPES.IFRS_FULL:
                // The explicit transaction places the INSERT below and the COMMIT at the end of
                // this case in one unit of work. BEGIN and COMMIT must stay paired within the
                // case. Moving one without the other would leave a transaction open when the
                // script runs, or would issue a commit for a transaction that was never started.
                sb.AppendLine("BEGIN TRANSACTION;");
                // One INSERT with a single VALUES list carries every tuple of this case. Each
                // tuple must supply exactly ten values in this column order: Prefix, Tag,
                // StartRowGUID, EndRowGUID, StartColumnIndex, EndColumnIndex, ExplicitValue,
                // NamedRange, FootNote, ConsolidationMember. Values match columns by position, so
                // adding a column here means editing every tuple in both cases. On SQL Server one
                // VALUES list accepts at most 1000 rows; this case has 368.
                sb.AppendLine("INSERT INTO[XBRLMapping] ([Prefix], [Tag], [StartRowGUID], [EndRowGUID], [StartColumnIndex], [EndColumnIndex], [ExplicitValue], [NamedRange], [FootNote], [ConsolidationMember]) VALUES ");
                // Every tuple in both cases has the same shape. It holds the taxonomy prefix and
                // the tag name, then a row identifier written twice so StartRowGUID equals
                // EndRowGUID. A column index is also written twice so StartColumnIndex equals
                // EndColumnIndex. ExplicitValue, NamedRange and FootNote each get an empty string
                // literal rather than NULL, and ConsolidationMember gets 'SeparateMember'. Each
                // tuple therefore describes a range of one row and one column. Tuples are
                // separated by a trailing comma inside the string literal.
                sb.AppendLine("('ifrs-full', 'Assets', '9C5A8062', '9C5A8062', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'CashAndCashEquivalents', 'C91E0E31', 'C91E0E31', 19, 19, '', '', '', 'SeparateMember'),");
                // These three activity totals use 13 for both column indexes, unlike the 19 of the
                // rows around them. Here and further down, cash-flow-section tags such as these
                // totals, the direct-method receipts and payments, and the reconciliation
                // adjustments carry 13. The position, profit-or-loss and comprehensive-income tags
                // carry 19. A new row should take the index used by rows of its own kind, because
                // the number is stored exactly as written.
                sb.AppendLine("('ifrs-full', 'CashFlowsFromUsedInOperatingActivities', '1C2478F4', '1C2478F4', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'CashFlowsFromUsedInInvestingActivities', 'FD1D15BF', 'FD1D15BF', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'CashFlowsFromUsedInFinancingActivities', '3A826608', '3A826608', 13, 13, '', '', '', 'SeparateMember'),");
                // ComprehensiveIncome and the rows after it return to index 19. The grand totals
                // in this opening group, such as Equity, EquityAndLiabilities, Liabilities and
                // Revenue, each occur once in this case, each with a single row identifier.
                sb.AppendLine("('ifrs-full', 'ComprehensiveIncome', 'B8C998D7', 'B8C998D7', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'Equity', '7B838364', '7B838364', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'EquityAndLiabilities', 'DD7F4EC5', 'DD7F4EC5', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'Liabilities', 'DD3A0B86', 'DD3A0B86', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'Revenue', 'D437D3F7', 'D437D3F7', 19, 19, '', '', '', 'SeparateMember'),");
                // OtherComprehensiveIncome points at 9CA79611 here, while the IFRS_SMES case
                // points the same tag at B40E60C7. The two cases do not share this row, and
                // changing the identifier in one case leaves the other unchanged.
                sb.AppendLine("('ifrs-full', 'OtherComprehensiveIncome', '9CA79611', '9CA79611', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ProfitLossBeforeTax', '2F6945A1', '2F6945A1', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ProfitLoss', '3F494E66', '3F494E66', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'IncomeTaxExpenseContinuingOperations', '4FF618C2', '4FF618C2', 19, 19, '', '', '', 'SeparateMember'),");
                // IncreaseDecreaseInCashAndCashEquivalents uses 13, like the activity totals,
                // while its neighbours use 19. The list is not grouped strictly by statement, so
                // the index has to be checked tuple by tuple rather than inferred from position in
                // the list.
                sb.AppendLine("('ifrs-full', 'IncreaseDecreaseInCashAndCashEquivalents', '6D928699', '6D928699', 13, 13, '', '', '', 'SeparateMember'),");
                // From NoncurrentAssets down to the held-for-sale asset row, the tuples cover
                // statement-of-position asset lines, all on index 19, each tag with one
                // identifier.
                sb.AppendLine("('ifrs-full', 'NoncurrentAssets', '3CC5CE1A', '3CC5CE1A', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'NoncurrentInventories', '4F54728A', '4F54728A', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'NoncurrentReceivables', '0D3B5493', '0D3B5493', 19, 19, '', '', '', 'SeparateMember'),");
                // NoncurrentBiologicalAssets uses 0CE8D511 and CurrentBiologicalAssets uses
                // 3DBDCB9B. Neither identifier occurs in the IFRS_SMES case. That case splits
                // biological assets into AtCost and AtFairValue tags, each with an identifier of
                // its own.
                sb.AppendLine("('ifrs-full', 'NoncurrentBiologicalAssets', '0CE8D511', '0CE8D511', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'CurrentTaxAssetsNoncurrent', '4C5D8545', '4C5D8545', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'DeferredTaxAssets', 'A9CFE251', 'A9CFE251', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'Inventories', '0BFA54AA', '0BFA54AA', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'TradeAndOtherCurrentReceivables', '8FB07C87', '8FB07C87', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'CurrentTaxAssetsCurrent', 'E14B52ED', 'E14B52ED', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'CurrentBiologicalAssets', '3DBDCB9B', '3DBDCB9B', 19, 19, '', '', '', 'SeparateMember'),");
                // Long tag names are written out in full because the Tag column receives the
                // literal text. No abbreviation or lookup stands between the string and the stored
                // value, so any spelling change here changes what the table holds.
                sb.AppendLine("('ifrs-full', 'NoncurrentAssetsOrDisposalGroupsClassifiedAsHeldForSaleOrAsHeldForDistributionToOwners', '2F9EBFCC', '2F9EBFCC', 19, 19, '', '', '', 'SeparateMember'),");
                // The equity block runs from IssuedCapital to NoncontrollingInterests.
                // OtherReserves appears here with 3FEFCD7F and again further down with 1C02115B,
                // so two rows feed that tag. The IFRS_SMES case uses the same two identifiers for
                // it.
                sb.AppendLine("('ifrs-full', 'IssuedCapital', 'BA0148BF', 'BA0148BF', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'SharePremium', 'DC47E2C7', 'DC47E2C7', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'TreasuryShares', '1D1901D5', '1D1901D5', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherEquityInterest', 'AB994139', 'AB994139', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'RetainedEarnings', 'C43EF3BB', 'C43EF3BB', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherReserves', '3FEFCD7F', '3FEFCD7F', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'EquityAttributableToOwnersOfParent', 'F8BC3D79', 'F8BC3D79', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'NoncontrollingInterests', '1CB012F7', '1CB012F7', 19, 19, '', '', '', 'SeparateMember'),");
                // Liability lines from NoncurrentProvisions to CurrentTaxLiabilitiesCurrent stay
                // on index 19. The IFRS_SMES case uses the same identifiers for the tags it shares
                // with this block, for example A19AAE7B for NoncurrentPayables and 3FE69E76 for
                // TradeAndOtherCurrentPayables.
                sb.AppendLine("('ifrs-full', 'NoncurrentProvisions', 'EFADB866', 'EFADB866', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'NoncurrentPayables', 'A19AAE7B', 'A19AAE7B', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'DeferredTaxLiabilities', '9C93F57D', '9C93F57D', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'CurrentTaxLiabilitiesNoncurrent', 'E2A1397E', 'E2A1397E', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'NoncurrentLiabilities', '1F3C0AC6', '1F3C0AC6', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'CurrentProvisions', '5C491D2C', '5C491D2C', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'TradeAndOtherCurrentPayables', '3FE69E76', '3FE69E76', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'CurrentTaxLiabilitiesCurrent', '6CE5B739', '6CE5B739', 19, 19, '', '', '', 'SeparateMember'),");
                // The reconciliation adjustments switch to index 13. 2E9A1F5D is tagged
                // AdjustmentsForIncomeTaxExpense here, while the IFRS_SMES case files the same
                // identifier under AdjustmentsForNoncashIncomeTaxExpense. One row identifier can
                // therefore carry a different tag name for each prefix.
                sb.AppendLine("('ifrs-full', 'AdjustmentsForIncomeTaxExpense', '2E9A1F5D', '2E9A1F5D', 13, 13, '', '', '', 'SeparateMember'),");
                // AdjustmentsForFinanceCosts appears twice in this case, here with AB1DCCEA and
                // later with 0FA32071. Both tuples are inserted as separate records under the same
                // tag, and the IFRS_SMES case keeps both identifiers under that tag too.
                sb.AppendLine("('ifrs-full', 'AdjustmentsForFinanceCosts', 'AB1DCCEA', 'AB1DCCEA', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'AdjustmentsForDecreaseIncreaseInInventories', '0A007ACB', '0A007ACB', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'AdjustmentsForDecreaseIncreaseInTradeAccountReceivable', '9A5E0DE4', '9A5E0DE4', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'AdjustmentsForIncreaseDecreaseInTradeAccountPayable', '7A1AAE5B', '7A1AAE5B', 13, 13, '', '', '', 'SeparateMember'),");
                // AdjustmentsForDecreaseIncreaseInOtherOperatingReceivables also recurs later with
                // B01F9E82. Like the finance-costs pair, both rows are written, and both cases use
                // both identifiers.
                sb.AppendLine("('ifrs-full', 'AdjustmentsForDecreaseIncreaseInOtherOperatingReceivables', 'D5002F70', 'D5002F70', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'AdjustmentsForIncreaseDecreaseInOtherOperatingPayables', '5EAA910F', '5EAA910F', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'AdjustmentsForDepreciationAndAmortisationExpense', '4AEC5F35', '4AEC5F35', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'AdjustmentsForImpairmentLossReversalOfImpairmentLossRecognisedInProfitOrLoss', 'DDA99216', 'DDA99216', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'AdjustmentsForProvisions', 'B02EF619', 'B02EF619', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'AdjustmentsForFairValueGainsLosses', '6A399837', '6A399837', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'AdjustmentsForUndistributedProfitsOfAssociates', '1D702122', '1D702122', 13, 13, '', '', '', 'SeparateMember'),");
                // OtherAdjustmentsForNoncashItems recurs further down with 2F8EDA4F. In the
                // IFRS_SMES case both 6B935077 and 2F8EDA4F are filed under
                // OtherInflowsOutflowsOfCashClassifiedAsOperatingActivities instead.
                sb.AppendLine("('ifrs-full', 'OtherAdjustmentsForNoncashItems', '6B935077', '6B935077', 13, 13, '', '', '', 'SeparateMember'),");
                // The index returns to 19 for the asset detail tuples that follow, beginning with
                // property, plant and equipment.
                sb.AppendLine("('ifrs-full', 'PropertyPlantAndEquipment', 'B6D4FB2C', 'B6D4FB2C', 19, 19, '', '', '', 'SeparateMember'),");
                // InvestmentProperty uses C49E0537 here. The IFRS_SMES case uses FAA3A432 for its
                // InvestmentProperty row and adds a separate tag, on 1F5B039C, for property whose
                // fair value cannot be measured reliably.
                sb.AppendLine("('ifrs-full', 'InvestmentProperty', 'C49E0537', 'C49E0537', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'IntangibleAssetsOtherThanGoodwill', 'BC4646A0', 'BC4646A0', 19, 19, '', '', '', 'SeparateMember'),");
                // 4A96B807 is mapped here to InvestmentAccountedForUsingEquityMethod. The
                // IFRS_SMES case puts the same identifier into its OtherNoncurrentFinancialAssets
                // group.
                sb.AppendLine("('ifrs-full', 'InvestmentAccountedForUsingEquityMethod', '4A96B807', '4A96B807', 19, 19, '', '', '', 'SeparateMember'),");
                // Four consecutive tuples share the tag
                // InvestmentsInSubsidiariesJointVenturesAndAssociates, each with its own
                // identifier, so four rows feed that tag. Of the four, only 7CCC336C appears in
                // the IFRS_SMES case, where it is tagged InvestmentsInJointVentures.
                sb.AppendLine("('ifrs-full', 'InvestmentsInSubsidiariesJointVenturesAndAssociates', '7CCC336C', '7CCC336C', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'InvestmentsInSubsidiariesJointVenturesAndAssociates', '0B06A36B', '0B06A36B', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'InvestmentsInSubsidiariesJointVenturesAndAssociates', '6E99B375', '6E99B375', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'InvestmentsInSubsidiariesJointVenturesAndAssociates', 'CBF7CAF2', 'CBF7CAF2', 19, 19, '', '', '', 'SeparateMember'),");
                // IntangibleAssetsOtherThanGoodwill appears for the second time, now with
                // 5D82F577; the first tuple used BC4646A0. The IFRS_SMES case has only the
                // BC4646A0 row for this tag.
                sb.AppendLine("('ifrs-full', 'IntangibleAssetsOtherThanGoodwill', '5D82F577', '5D82F577', 19, 19, '', '', '', 'SeparateMember'),");
                // Nineteen tuples, 0E5C0C6F through B9C931F0, all carry
                // OtherNoncurrentFinancialAssets. The IFRS_SMES case repeats the same nineteen
                // identifiers in the same order under the same tag. A change made to one group is
                // not reflected in the other unless it is made there as well.
                sb.AppendLine("('ifrs-full', 'OtherNoncurrentFinancialAssets', '0E5C0C6F', '0E5C0C6F', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherNoncurrentFinancialAssets', 'F0AE5DA7', 'F0AE5DA7', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherNoncurrentFinancialAssets', '0ED87C80', '0ED87C80', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherNoncurrentFinancialAssets', 'D8620244', 'D8620244', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherNoncurrentFinancialAssets', '5F18F41A', '5F18F41A', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherNoncurrentFinancialAssets', '6D9BBEBB', '6D9BBEBB', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherNoncurrentFinancialAssets', '2C3F4C03', '2C3F4C03', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherNoncurrentFinancialAssets', '7DC36931', '7DC36931', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherNoncurrentFinancialAssets', '3EE98908', '3EE98908', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherNoncurrentFinancialAssets', '9F8B3967', '9F8B3967', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherNoncurrentFinancialAssets', '0C13C058', '0C13C058', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherNoncurrentFinancialAssets', '0F09EC43', '0F09EC43', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherNoncurrentFinancialAssets', '2B87C6D9', '2B87C6D9', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherNoncurrentFinancialAssets', 'F6AFF74F', 'F6AFF74F', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherNoncurrentFinancialAssets', '8EBBE8AA', '8EBBE8AA', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherNoncurrentFinancialAssets', '0D8FFE6D', '0D8FFE6D', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherNoncurrentFinancialAssets', '9A155F50', '9A155F50', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherNoncurrentFinancialAssets', '0F9B3B88', '0F9B3B88', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherNoncurrentFinancialAssets', 'B9C931F0', 'B9C931F0', 19, 19, '', '', '', 'SeparateMember'),");
                // OtherNoncurrentNonfinancialAssets and the pledged-collateral row after it each
                // have a single identifier. Neither 8C7D69CB nor 5DC1EC24 appears in the IFRS_SMES
                // case.
                sb.AppendLine("('ifrs-full', 'OtherNoncurrentNonfinancialAssets', '8C7D69CB', '8C7D69CB', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'NoncurrentNoncashAssetsPledgedAsCollateralForWhichTransfereeHasRightByContractOrCustomToSellOrRepledgeCollateral', '5DC1EC24', '5DC1EC24', 19, 19, '', '', '', 'SeparateMember'),");
                // Nineteen OtherCurrentFinancialAssets tuples follow, EB229D8F through B3DF7AA1.
                // The IFRS_SMES case carries the same nineteen identifiers in the same order under
                // the same tag.
                sb.AppendLine("('ifrs-full', 'OtherCurrentFinancialAssets', 'EB229D8F', 'EB229D8F', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCurrentFinancialAssets', 'CC32011B', 'CC32011B', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCurrentFinancialAssets', '5FA85A91', '5FA85A91', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCurrentFinancialAssets', 'FA9A368D', 'FA9A368D', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCurrentFinancialAssets', '3C53A476', '3C53A476', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCurrentFinancialAssets', '4FEC406D', '4FEC406D', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCurrentFinancialAssets', 'F2351DE3', 'F2351DE3', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCurrentFinancialAssets', '4AB25E30', '4AB25E30', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCurrentFinancialAssets', '2F6C10D4', '2F6C10D4', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCurrentFinancialAssets', 'D2CEFBFF', 'D2CEFBFF', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCurrentFinancialAssets', '9FEDA058', '9FEDA058', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCurrentFinancialAssets', 'FF4A2AE0', 'FF4A2AE0', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCurrentFinancialAssets', 'DE930BAC', 'DE930BAC', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCurrentFinancialAssets', 'B0C03F0D', 'B0C03F0D', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCurrentFinancialAssets', '1E0D2A55', '1E0D2A55', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCurrentFinancialAssets', 'A145BC32', 'A145BC32', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCurrentFinancialAssets', '5C8C00F6', '5C8C00F6', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCurrentFinancialAssets', '6A2F91D6', '6A2F91D6', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCurrentFinancialAssets', 'B3DF7AA1', 'B3DF7AA1', 19, 19, '', '', '', 'SeparateMember'),");
                // OtherCurrentNonfinancialAssets, the current pledged-collateral row and the
                // held-for-sale subtotal have single identifiers here. The IFRS_SMES case keeps
                // only CurrentAssets, 1EA04D9B, from this cluster.
                sb.AppendLine("('ifrs-full', 'OtherCurrentNonfinancialAssets', '0DEA1522', '0DEA1522', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'CurrentNoncashAssetsPledgedAsCollateralForWhichTransfereeHasRightByContractOrCustomToSellOrRepledgeCollateral', '8F4E4E55', '8F4E4E55', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'CurrentAssets', '1EA04D9B', '1EA04D9B', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'CurrentAssetsOtherThanAssetsOrDisposalGroupsClassifiedAsHeldForSaleOrAsHeldForDistributionToOwners', 'CEAF1446', 'CEAF1446', 19, 19, '', '', '', 'SeparateMember'),");
                // Goodwill, on C89087CB, occurs only in this case; the IFRS_SMES list has no
                // Goodwill tuple.
                sb.AppendLine("('ifrs-full', 'Goodwill', 'C89087CB', 'C89087CB', 19, 19, '', '', '', 'SeparateMember'),");
                // This is the second OtherReserves row, 1C02115B, placed apart from the equity
                // block. Both OtherReserves rows are inserted, so any reader of the table sees two
                // entries for the tag under this prefix.
                sb.AppendLine("('ifrs-full', 'OtherReserves', '1C02115B', '1C02115B', 19, 19, '', '', '', 'SeparateMember'),");
                // Twenty-one tuples carry OtherNoncurrentFinancialLiabilities, from 0C7B6A1B
                // through CD64B490. The matching IFRS_SMES group has nineteen. FA69FD86 keeps this
                // tag there but sits on a separate tuple near the other liabilities, and 9E604F4D
                // is tagged LongtermBorrowings.
                sb.AppendLine("('ifrs-full', 'OtherNoncurrentFinancialLiabilities', '0C7B6A1B', '0C7B6A1B', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherNoncurrentFinancialLiabilities', 'FA69FD86', 'FA69FD86', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherNoncurrentFinancialLiabilities', 'FCB25FF3', 'FCB25FF3', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherNoncurrentFinancialLiabilities', '6C366757', '6C366757', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherNoncurrentFinancialLiabilities', '0CC3B956', '0CC3B956', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherNoncurrentFinancialLiabilities', 'B05FF6AE', 'B05FF6AE', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherNoncurrentFinancialLiabilities', 'F91FE410', 'F91FE410', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherNoncurrentFinancialLiabilities', 'B4F53705', 'B4F53705', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherNoncurrentFinancialLiabilities', '3DF14591', '3DF14591', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherNoncurrentFinancialLiabilities', '2B80DE49', '2B80DE49', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherNoncurrentFinancialLiabilities', '7B440481', '7B440481', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherNoncurrentFinancialLiabilities', '5F9AD846', '5F9AD846', 19, 19, '', '', '', 'SeparateMember'),");
                // 9E604F4D belongs to this group here, while the IFRS_SMES case tags the same
                // identifier LongtermBorrowings. Which tag an identifier receives depends on the
                // prefix being generated, not on the identifier alone.
                sb.AppendLine("('ifrs-full', 'OtherNoncurrentFinancialLiabilities', '9E604F4D', '9E604F4D', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherNoncurrentFinancialLiabilities', 'B318A6F0', 'B318A6F0', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherNoncurrentFinancialLiabilities', '5EE195A4', '5EE195A4', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherNoncurrentFinancialLiabilities', 'CD0DBA18', 'CD0DBA18', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherNoncurrentFinancialLiabilities', '5F1F0AD3', '5F1F0AD3', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherNoncurrentFinancialLiabilities', '6D5D89BC', '6D5D89BC', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherNoncurrentFinancialLiabilities', 'AA05DE0D', 'AA05DE0D', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherNoncurrentFinancialLiabilities', '0BD4BC97', '0BD4BC97', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherNoncurrentFinancialLiabilities', 'CD64B490', 'CD64B490', 19, 19, '', '', '', 'SeparateMember'),");
                // OtherNoncurrentNonfinancialLiabilities, E57663A0, occurs only in this case and
                // sits between the two large financial-liability groups.
                sb.AppendLine("('ifrs-full', 'OtherNoncurrentNonfinancialLiabilities', 'E57663A0', 'E57663A0', 19, 19, '', '', '', 'SeparateMember'),");
                // Twenty-two OtherCurrentFinancialLiabilities tuples follow. The IFRS_SMES group
                // under this tag has nineteen. There, 2E6CF5EE keeps this tag on a separate tuple,
                // D717F0B0 becomes CurrentPortionOfLongtermBorrowings and F157B40E becomes
                // ShorttermBorrowings.
                sb.AppendLine("('ifrs-full', 'OtherCurrentFinancialLiabilities', '0E14FE54', '0E14FE54', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCurrentFinancialLiabilities', '7BD35ACA', '7BD35ACA', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCurrentFinancialLiabilities', '6C303189', '6C303189', 19, 19, '', '', '', 'SeparateMember'),");
                // 2E6CF5EE sits inside the group here, while the IFRS_SMES case lists it on its
                // own, still as OtherCurrentFinancialLiabilities.
                sb.AppendLine("('ifrs-full', 'OtherCurrentFinancialLiabilities', '2E6CF5EE', '2E6CF5EE', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCurrentFinancialLiabilities', '7ABFAC44', '7ABFAC44', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCurrentFinancialLiabilities', 'F023853F', 'F023853F', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCurrentFinancialLiabilities', '8EC90D76', '8EC90D76', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCurrentFinancialLiabilities', '8F753729', '8F753729', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCurrentFinancialLiabilities', 'BA3C7DDD', 'BA3C7DDD', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCurrentFinancialLiabilities', '6D6C0048', '6D6C0048', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCurrentFinancialLiabilities', '8F4B1A7E', '8F4B1A7E', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCurrentFinancialLiabilities', '6F8BBFDD', '6F8BBFDD', 19, 19, '', '', '', 'SeparateMember'),");
                // D717F0B0 is an OtherCurrentFinancialLiabilities row here and
                // CurrentPortionOfLongtermBorrowings in the IFRS_SMES case.
                sb.AppendLine("('ifrs-full', 'OtherCurrentFinancialLiabilities', 'D717F0B0', 'D717F0B0', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCurrentFinancialLiabilities', 'F0E834C4', 'F0E834C4', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCurrentFinancialLiabilities', 'D430BF6F', 'D430BF6F', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCurrentFinancialLiabilities', '9D032BE2', '9D032BE2', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCurrentFinancialLiabilities', '8C2E0BBC', '8C2E0BBC', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCurrentFinancialLiabilities', 'E019804F', 'E019804F', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCurrentFinancialLiabilities', '0DEE9DD8', '0DEE9DD8', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCurrentFinancialLiabilities', 'BA08EB20', 'BA08EB20', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCurrentFinancialLiabilities', '1C3F9815', '1C3F9815', 19, 19, '', '', '', 'SeparateMember'),");
                // F157B40E closes the group here, while the IFRS_SMES case tags it
                // ShorttermBorrowings.
                sb.AppendLine("('ifrs-full', 'OtherCurrentFinancialLiabilities', 'F157B40E', 'F157B40E', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCurrentNonfinancialLiabilities', 'FE13B96E', 'FE13B96E', 19, 19, '', '', '', 'SeparateMember'),");
                // CurrentLiabilities and the two held-for-sale liability rows close the
                // statement-of-position section. 6DE22ABB and F581E8C5 occur only in this case.
                sb.AppendLine("('ifrs-full', 'CurrentLiabilities', 'A35C458E', 'A35C458E', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'CurrentLiabilitiesOtherThanLiabilitiesIncludedInDisposalGroupsClassifiedAsHeldForSale', '6DE22ABB', '6DE22ABB', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'LiabilitiesIncludedInDisposalGroupsClassifiedAsHeldForSale', 'F581E8C5', 'F581E8C5', 19, 19, '', '', '', 'SeparateMember'),");
                // Profit-or-loss rows by function begin with CostOfSales and stay on index 19
                // through the earnings-per-share rows.
                sb.AppendLine("('ifrs-full', 'CostOfSales', 'ABF74A13', 'ABF74A13', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherIncome', 'E2726241', 'E2726241', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'GrossProfit', '2C8A9278', '2C8A9278', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'AdministrativeExpense', '3C5956C3', '3C5956C3', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'DistributionCosts', '0AB04D9D', '0AB04D9D', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherExpenseByFunction', '3F611C8E', '3F611C8E', 19, 19, '', '', '', 'SeparateMember'),");
                // OtherGainsLosses uses CC894582 here and 8DF189C6 in the IFRS_SMES case.
                sb.AppendLine("('ifrs-full', 'OtherGainsLosses', 'CC894582', 'CC894582', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ProfitLossFromOperatingActivities', '8FC6D00B', '8FC6D00B', 19, 19, '', '', '', 'SeparateMember'),");
                // This row and the three gain-or-loss rows after it, 4FA9C8AF, 5C9D282A, 3E199477
                // and 0A18916B, have no counterpart in the IFRS_SMES case.
                sb.AppendLine("('ifrs-full', 'DifferenceBetweenCarryingAmountOfDividendsPayableAndCarryingAmountOfNoncashAssetsDistributed', '4FA9C8AF', '4FA9C8AF', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'FinanceIncome', '8B44DA68', '8B44DA68', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'FinanceCosts', '4ED6A455', '4ED6A455', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'GainsLossesOnNetMonetaryPosition', '5C9D282A', '5C9D282A', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'GainLossArisingFromDerecognitionOfFinancialAssetsMeasuredAtAmortisedCost', '3E199477', '3E199477', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'GainsLossesArisingFromDifferenceBetweenPreviousCarryingAmountAndFairValueOfFinancialAssetsReclassifiedAsMeasuredAtFairValue', '0A18916B', '0A18916B', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'HedgingGainsLossesForHedgeOfGroupOfItemsWithOffsettingRiskPositions', '3CEA4D5B', '3CEA4D5B', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ShareOfProfitLossOfAssociatesAndJointVenturesAccountedForUsingEquityMethod', '5F479000', '5F479000', 19, 19, '', '', '', 'SeparateMember'),");
                // 3A795649 is tagged
                // OtherIncomeExpenseFromSubsidiariesJointlyControlledEntitiesAndAssociates here.
                // The IFRS_SMES case tags the same identifier OtherIncome, next to its E2726241
                // OtherIncome row, so there two rows feed OtherIncome.
                sb.AppendLine("('ifrs-full', 'OtherIncomeExpenseFromSubsidiariesJointlyControlledEntitiesAndAssociates', '3A795649', '3A795649', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ProfitLossFromDiscontinuedOperations', '1FF790BF', '1FF790BF', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ProfitLossFromContinuingOperations', 'D50E2F3C', 'D50E2F3C', 19, 19, '', '', '', 'SeparateMember'),");
                // The attributable-profit rows 1E26755F and E787C14F keep the same tags and
                // identifiers in both cases.
                sb.AppendLine("('ifrs-full', 'ProfitLossAttributableToNoncontrollingInterests', '1E26755F', '1E26755F', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ProfitLossAttributableToOwnersOfParent', 'E787C14F', 'E787C14F', 19, 19, '', '', '', 'SeparateMember'),");
                // There are six earnings-per-share rows: basic and diluted, each split into
                // continuing, discontinued and total. They use index 19 like the rest of the
                // income statement, and none of them appears in the IFRS_SMES case.
                sb.AppendLine("('ifrs-full', 'BasicEarningsLossPerShareFromContinuingOperations', 'AD224A13', 'AD224A13', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'BasicEarningsLossPerShareFromDiscontinuedOperations', 'E1BA5C16', 'E1BA5C16', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'BasicEarningsLossPerShare', '2FD4E5A2', '2FD4E5A2', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'DilutedEarningsLossPerShareFromContinuingOperations', '0DBA9F07', '0DBA9F07', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'DilutedEarningsLossPerShareFromDiscontinuedOperations', 'E9E11DFC', 'E9E11DFC', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'DilutedEarningsLossPerShare', '7A3C496F', '7A3C496F', 19, 19, '', '', '', 'SeparateMember'),");
                // The other-comprehensive-income detail starts here. Most items come as three
                // tuples: a gains-or-losses row, a reclassification-adjustment row and a
                // net-of-tax OCI row, each with its own identifier. The IFRS_SMES case has no
                // reclassification-adjustment tuples.
                sb.AppendLine("('ifrs-full', 'GainsLossesOnExchangeDifferencesOnTranslationNetOfTax', '1F02ED9A', '1F02ED9A', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ReclassificationAdjustmentsOnExchangeDifferencesOnTranslationNetOfTax', '1C4AD5DD', '1C4AD5DD', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'GainsLossesOnRemeasuringAvailableforsaleFinancialAssetsNetOfTax', 'B2C6BA12', 'B2C6BA12', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ReclassificationAdjustmentsOnAvailableforsaleFinancialAssetsNetOfTax', 'FD5A17FD', 'FD5A17FD', 19, 19, '', '', '', 'SeparateMember'),");
                // 8C739313 is tagged GainsLossesOnCashFlowHedgesNetOfTax here. The IFRS_SMES case
                // uses it for OtherComprehensiveIncomeNetOfTaxCashFlowHedges, whereas this case
                // gives that OCI tag 0C0AC707.
                sb.AppendLine("('ifrs-full', 'GainsLossesOnCashFlowHedgesNetOfTax', '8C739313', '8C739313', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ReclassificationAdjustmentsOnCashFlowHedgesNetOfTax', 'B91F5735', 'B91F5735', 19, 19, '', '', '', 'SeparateMember'),");
                // This adjustments tag stays on index 19, unlike the reconciliation adjustments of
                // the cash-flow section. The index therefore cannot be inferred from the word
                // Adjustments in a tag name.
                sb.AppendLine("('ifrs-full', 'AdjustmentsForAmountsTransferredToInitialCarryingAmountOfHedgedItems', '8D15B66F', '8D15B66F', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'GainsLossesOnHedgesOfNetInvestmentsInForeignOperationsNetOfTax', 'E63DA061', 'E63DA061', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ReclassificationAdjustmentsOnHedgesOfNetInvestmentsInForeignOperationsNetOfTax', '3C3F96D7', '3C3F96D7', 19, 19, '', '', '', 'SeparateMember'),");
                // The exchange-differences OCI row uses 4D7844FA here and C77AD05B in the
                // IFRS_SMES case.
                sb.AppendLine("('ifrs-full', 'OtherComprehensiveIncomeNetOfTaxExchangeDifferencesOnTranslation', '4D7844FA', '4D7844FA', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherComprehensiveIncomeNetOfTaxAvailableforsaleFinancialAssets', '9A77A3A9', '9A77A3A9', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherComprehensiveIncomeNetOfTaxCashFlowHedges', '0C0AC707', '0C0AC707', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherComprehensiveIncomeNetOfTaxHedgesOfNetInvestmentsInForeignOperations', 'B8BB8132', 'B8BB8132', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'GainsLossesOnChangeInValueOfTimeValueOfOptionsNetOfTax', '0F0112FC', '0F0112FC', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ReclassificationAdjustmentsOnChangeInValueOfTimeValueOfOptionsNetOfTax', '1A0EE747', '1A0EE747', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherComprehensiveIncomeNetOfTaxChangeInValueOfTimeValueOfOptions', '8E36745A', '8E36745A', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'GainsLossesOnChangeInValueOfForwardElementsOfForwardContractsNetOfTax', '2C9796DD', '2C9796DD', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ReclassificationAdjustmentsOnChangeInValueOfForwardElementsOfForwardContractsNetOfTax', '2E5C5033', '2E5C5033', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherComprehensiveIncomeNetOfTaxChangeInValueOfForwardElementsOfForwardContracts', '0A463A11', '0A463A11', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'GainsLossesOnChangeInValueOfForeignCurrencyBasisSpreadsNetOfTax', '8A6517EA', '8A6517EA', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ReclassificationAdjustmentsOnChangeInValueOfForeignCurrencyBasisSpreadsNetOfTax', '0CC24F37', '0CC24F37', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherComprehensiveIncomeNetOfTaxChangeInValueOfForeignCurrencyBasisSpreads', 'EA932C39', 'EA932C39', 19, 19, '', '', '', 'SeparateMember'),");
                // F1DAFA0E carries the reclassifiable share of associates' OCI here. The IFRS_SMES
                // case maps it to a single ShareOfOtherComprehensiveIncome tag with no
                // reclassification split, and it has no tuple for 1F86E66A, the not-reclassified
                // share.
                sb.AppendLine("('ifrs-full', 'ShareOfOtherComprehensiveIncomeOfAssociatesAndJointVenturesAccountedForUsingEquityMethodThatWillBeReclassifiedToProfitOrLossNetOfTax', 'F1DAFA0E', 'F1DAFA0E', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherComprehensiveIncomeThatWillBeReclassifiedToProfitOrLossNetOfTax', 'BD15DCCD', 'BD15DCCD', 19, 19, '', '', '', 'SeparateMember'),");
                // The two comprehensive-income attribution rows, 0E07BDBC and AEEEAD15, carry the
                // same tags and identifiers in both cases.
                sb.AppendLine("('ifrs-full', 'ComprehensiveIncomeAttributableToOwnersOfParent', '0E07BDBC', '0E07BDBC', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ComprehensiveIncomeAttributableToNoncontrollingInterests', 'AEEEAD15', 'AEEEAD15', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ShareOfOtherComprehensiveIncomeOfAssociatesAndJointVenturesAccountedForUsingEquityMethodThatWillNotBeReclassifiedToProfitOrLossNetOfTax', '1F86E66A', '1F86E66A', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherComprehensiveIncomeThatWillNotBeReclassifiedToProfitOrLossNetOfTax', '6F8C3816', '6F8C3816', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherComprehensiveIncomeNetOfTaxGainsLossesOnHedgingInstrumentsThatHedgeInvestmentsInEquityInstruments', '9C28CCE9', '9C28CCE9', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherComprehensiveIncomeNetOfTaxChangeInFairValueOfFinancialLiabilityAttributableToChangeInCreditRiskOfLiability', 'CE5BFD68', 'CE5BFD68', 19, 19, '', '', '', 'SeparateMember'),");
                // 8E5E0E32 is the defined-benefit remeasurement row here and the actuarial
                // gains-and-losses row in the IFRS_SMES case. Both cases share 3FD77A1B for the
                // revaluation row above it.
                sb.AppendLine("('ifrs-full', 'OtherComprehensiveIncomeNetOfTaxGainsLossesOnRemeasurementsOfDefinedBenefitPlans', '8E5E0E32', '8E5E0E32', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherComprehensiveIncomeNetOfTaxGainsLossesOnRevaluation', '3FD77A1B', '3FD77A1B', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherComprehensiveIncomeNetOfTaxGainsLossesFromInvestmentsInEquityInstruments', '6D174C8E', '6D174C8E', 19, 19, '', '', '', 'SeparateMember'),");
                // The expense-by-nature tags follow, still on index 19. The IFRS_SMES case carries
                // the same six identifiers, 5C167406 through 9C2ED9AB, under the same tags.
                sb.AppendLine("('ifrs-full', 'ChangesInInventoriesOfFinishedGoodsAndWorkInProgress', '5C167406', '5C167406', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherWorkPerformedByEntityAndCapitalised', '6FAD6C12', '6FAD6C12', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'RawMaterialsAndConsumablesUsed', 'E262798E', 'E262798E', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'EmployeeBenefitsExpense', 'BC3BB3DB', 'BC3BB3DB', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'DepreciationAndAmortisationExpense', 'A8FA43A0', 'A8FA43A0', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ImpairmentLossReversalOfImpairmentLossRecognisedInProfitOrLoss', '9C2ED9AB', '9C2ED9AB', 19, 19, '', '', '', 'SeparateMember'),");
                // The two fair-value-through-OCI rows, AB931695 and 8CC8AD8D, occur only in this
                // case.
                sb.AppendLine("('ifrs-full', 'GainsLossesOnFinancialAssetsMeasuredAtFairValueThroughOtherComprehensiveIncomeNetOfTax', 'AB931695', 'AB931695', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherComprehensiveIncomeNetOfTaxFinancialAssetsMeasuredAtFairValueThroughOtherComprehensiveIncome', '8CC8AD8D', '8CC8AD8D', 19, 19, '', '', '', 'SeparateMember'),");
                // Direct-method operating receipts and payments start here, back on index 13. The
                // four receipt rows up to 6FB91802 keep their tags and identifiers in the
                // IFRS_SMES case.
                sb.AppendLine("('ifrs-full', 'ReceiptsFromSalesOfGoodsAndRenderingOfServices', 'B796348C', 'B796348C', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ReceiptsFromRoyaltiesFeesCommissionsAndOtherRevenue', '9DD61C54', '9DD61C54', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ReceiptsFromContractsHeldForDealingOrTradingPurpose', '7A98198D', '7A98198D', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ReceiptsFromPremiumsAndClaimsAnnuitiesAndOtherPolicyBenefits', '6FB91802', '6FB91802', 13, 13, '', '', '', 'SeparateMember'),");
                // D925ED3A is tagged ReceiptsFromRentsAndSubsequentSalesOfSuchAssets here. The
                // IFRS_SMES case adds it to its OtherCashReceiptsFromOperatingActivities rows.
                sb.AppendLine("('ifrs-full', 'ReceiptsFromRentsAndSubsequentSalesOfSuchAssets', 'D925ED3A', 'D925ED3A', 13, 13, '', '', '', 'SeparateMember'),");
                // OtherCashReceiptsFromOperatingActivities is fed by two tuples here, 3B0A1FC3 and
                // 6D0A6D02.
                sb.AppendLine("('ifrs-full', 'OtherCashReceiptsFromOperatingActivities', '3B0A1FC3', '3B0A1FC3', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCashReceiptsFromOperatingActivities', '6D0A6D02', '6D0A6D02', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'PaymentsToSuppliersForGoodsAndServices', 'EE2EB244', 'EE2EB244', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'PaymentsFromContractsHeldForDealingOrTradingPurpose', 'D6E41E6A', 'D6E41E6A', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'PaymentsToAndOnBehalfOfEmployees', '1A581113', '1A581113', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'PaymentsForPremiumsAndClaimsAnnuitiesAndOtherPolicyBenefits', 'F59993A9', 'F59993A9', 13, 13, '', '', '', 'SeparateMember'),");
                // E079EC33 is tagged
                // PaymentsToManufactureOrAcquireAssetsHeldForRentalToOthersAndSubsequentlyHeldForSale
                // here. The IFRS_SMES case files it under
                // OtherCashPaymentsFromOperatingActivities.
                sb.AppendLine("('ifrs-full', 'PaymentsToManufactureOrAcquireAssetsHeldForRentalToOthersAndSubsequentlyHeldForSale', 'E079EC33', 'E079EC33', 13, 13, '', '', '', 'SeparateMember'),");
                // OtherCashPaymentsFromOperatingActivities has two tuples here, 4E8D71A5 and
                // 9B8D3506. In the IFRS_SMES case it has three, because E079EC33 joins them.
                sb.AppendLine("('ifrs-full', 'OtherCashPaymentsFromOperatingActivities', '4E8D71A5', '4E8D71A5', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCashPaymentsFromOperatingActivities', '9B8D3506', '9B8D3506', 13, 13, '', '', '', 'SeparateMember'),");
                // This second AdjustmentsForFinanceCosts row, 0FA32071, and the receivables row
                // after it, B01F9E82, repeat tags already written above with other identifiers.
                sb.AppendLine("('ifrs-full', 'AdjustmentsForFinanceCosts', '0FA32071', '0FA32071', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'AdjustmentsForDecreaseIncreaseInOtherOperatingReceivables', 'B01F9E82', 'B01F9E82', 13, 13, '', '', '', 'SeparateMember'),");
                // C7ED1C15 is a second AdjustmentsForIncreaseDecreaseInOtherOperatingPayables row
                // here. The IFRS_SMES case tags it
                // AdjustmentsForAccruedIncomeExpensesNotYetReceivedPaid.
                sb.AppendLine("('ifrs-full', 'AdjustmentsForIncreaseDecreaseInOtherOperatingPayables', 'C7ED1C15', 'C7ED1C15', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'AdjustmentsForSharebasedPayments', '5CCAFC76', '5CCAFC76', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'AdjustmentsForUnrealisedForeignExchangeLossesGains', '2F831B59', '2F831B59', 13, 13, '', '', '', 'SeparateMember'),");
                // CashFlowsFromUsedInOperations, on 2F05B7F9, occurs only in this case.
                sb.AppendLine("('ifrs-full', 'CashFlowsFromUsedInOperations', '2F05B7F9', '2F05B7F9', 13, 13, '', '', '', 'SeparateMember'),");
                // The dividend, interest and income-tax rows classified as operating use the same
                // five identifiers in both cases, and each maps to the same tag.
                sb.AppendLine("('ifrs-full', 'DividendsPaidClassifiedAsOperatingActivities', 'E51DB05B', 'E51DB05B', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'DividendsReceivedClassifiedAsOperatingActivities', '2DC5C7B7', '2DC5C7B7', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'InterestPaidClassifiedAsOperatingActivities', '2FA3D8A5', '2FA3D8A5', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'InterestReceivedClassifiedAsOperatingActivities', 'F1B5C68E', 'F1B5C68E', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'IncomeTaxesPaidRefundClassifiedAsOperatingActivities', 'C7C399E1', 'C7C399E1', 13, 13, '', '', '', 'SeparateMember'),");
                // Five tuples carry OtherInflowsOutflowsOfCashClassifiedAsOperatingActivities,
                // 9BF625E2 through CB702169. The IFRS_SMES case lists the same five consecutively
                // under the same tag and adds four more, taken from identifiers that this case
                // tags differently.
                sb.AppendLine("('ifrs-full', 'OtherInflowsOutflowsOfCashClassifiedAsOperatingActivities', '9BF625E2', '9BF625E2', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherInflowsOutflowsOfCashClassifiedAsOperatingActivities', 'DEEA48E4', 'DEEA48E4', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherInflowsOutflowsOfCashClassifiedAsOperatingActivities', 'D320AD64', 'D320AD64', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherInflowsOutflowsOfCashClassifiedAsOperatingActivities', 'FD4AF43E', 'FD4AF43E', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherInflowsOutflowsOfCashClassifiedAsOperatingActivities', 'CB702169', 'CB702169', 13, 13, '', '', '', 'SeparateMember'),");
                // OtherAdjustmentsToReconcileProfitLoss has two tuples, E94C1C01 and A2589DAF, in
                // both cases. AdjustmentsForReconcileProfitLoss on 4DB74A16, two tuples below,
                // occurs only in this case.
                sb.AppendLine("('ifrs-full', 'OtherAdjustmentsToReconcileProfitLoss', 'E94C1C01', 'E94C1C01', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherAdjustmentsToReconcileProfitLoss', 'A2589DAF', 'A2589DAF', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'AdjustmentsForReconcileProfitLoss', '4DB74A16', '4DB74A16', 13, 13, '', '', '', 'SeparateMember'),");
                // Investing activities start here. The control-change, equity-or-debt-instrument,
                // joint-venture, property-and-equipment and intangible rows down to E9F1E02F keep
                // their tags and identifiers in the IFRS_SMES case.
                sb.AppendLine("('ifrs-full', 'CashFlowsFromLosingControlOfSubsidiariesOrOtherBusinessesClassifiedAsInvestingActivities', 'A1A5C3D5', 'A1A5C3D5', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'CashFlowsUsedInObtainingControlOfSubsidiariesOrOtherBusinessesClassifiedAsInvestingActivities', 'D81DED63', 'D81DED63', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCashReceiptsFromSalesOfEquityOrDebtInstrumentsOfOtherEntitiesClassifiedAsInvestingActivities', '2A806867', '2A806867', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCashPaymentsToAcquireEquityOrDebtInstrumentsOfOtherEntitiesClassifiedAsInvestingActivities', '5FEAE6E0', '5FEAE6E0', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCashReceiptsFromSalesOfInterestsInJointVenturesClassifiedAsInvestingActivities', 'FE5D770E', 'FE5D770E', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCashPaymentsToAcquireInterestsInJointVenturesClassifiedAsInvestingActivities', '7E507BEE', '7E507BEE', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ProceedsFromSalesOfPropertyPlantAndEquipmentClassifiedAsInvestingActivities', 'FE64128F', 'FE64128F', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'PurchaseOfPropertyPlantAndEquipmentClassifiedAsInvestingActivities', '6E2DA491', '6E2DA491', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ProceedsFromSalesOfIntangibleAssetsClassifiedAsInvestingActivities', 'DB72F884', 'DB72F884', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'PurchaseOfIntangibleAssetsClassifiedAsInvestingActivities', 'E9F1E02F', 'E9F1E02F', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'CashAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', '9F2B0C66', '9F2B0C66', 13, 13, '', '', '', 'SeparateMember'),");
                // 4B01487E is tagged ProceedsFromGovernmentGrantsClassifiedAsInvestingActivities
                // here. The IFRS_SMES case files it under
                // OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities.
                sb.AppendLine("('ifrs-full', 'ProceedsFromGovernmentGrantsClassifiedAsInvestingActivities', '4B01487E', '4B01487E', 13, 13, '', '', '', 'SeparateMember'),");
                // Purchase and proceeds rows for other long-term assets alternate from here, each
                // with its own identifier. In the IFRS_SMES case FC64EFE6, 6FC37534, D963DEBD and
                // 2BEA4C9F keep these tags. BAFBACBA, EB20DAA5, F537A400 and 5CFAFA5D are filed
                // there under OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities.
                sb.AppendLine("('ifrs-full', 'PurchaseOfOtherLongtermAssetsClassifiedAsInvestingActivities', 'FC64EFE6', 'FC64EFE6', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities', '6FC37534', '6FC37534', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'PurchaseOfOtherLongtermAssetsClassifiedAsInvestingActivities', 'BAFBACBA', 'BAFBACBA', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities', 'EB20DAA5', 'EB20DAA5', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities', 'F537A400', 'F537A400', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'PurchaseOfOtherLongtermAssetsClassifiedAsInvestingActivities', '5CFAFA5D', '5CFAFA5D', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'PurchaseOfOtherLongtermAssetsClassifiedAsInvestingActivities', 'D963DEBD', 'D963DEBD', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities', '2BEA4C9F', '2BEA4C9F', 13, 13, '', '', '', 'SeparateMember'),");
                // The dividend, interest and income-tax rows classified as investing, 8C3BA648
                // through A4359C41, keep their tags in both cases.
                sb.AppendLine("('ifrs-full', 'DividendsReceivedClassifiedAsInvestingActivities', '8C3BA648', '8C3BA648', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'InterestPaidClassifiedAsInvestingActivities', 'CF9B221C', 'CF9B221C', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'InterestReceivedClassifiedAsInvestingActivities', '0F61394E', '0F61394E', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'IncomeTaxesPaidRefundClassifiedAsInvestingActivities', 'A4359C41', 'A4359C41', 13, 13, '', '', '', 'SeparateMember'),");
                // C59141FE is the only other-investing row in this stretch. It keeps the same tag
                // in the IFRS_SMES case, where more identifiers share that tag.
                sb.AppendLine("('ifrs-full', 'OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities', 'C59141FE', 'C59141FE', 13, 13, '', '', '', 'SeparateMember'),");
                // Financing rows begin with dividends, interest and taxes classified as financing.
                // The IFRS_SMES case uses the same three identifiers and tags.
                sb.AppendLine("('ifrs-full', 'DividendsPaidClassifiedAsFinancingActivities', 'B4898EF0', 'B4898EF0', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'InterestPaidClassifiedAsFinancingActivities', '3D8B4FE8', '3D8B4FE8', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'IncomeTaxesPaidRefundClassifiedAsFinancingActivities', '2A15127C', '2A15127C', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherInflowsOutflowsOfCashClassifiedAsFinancingActivities', '6A50C637', '6A50C637', 13, 13, '', '', '', 'SeparateMember'),");
                // C7AF73A8 is tagged ProceedsFromGovernmentGrantsClassifiedAsFinancingActivities
                // here. The IFRS_SMES case files it under
                // OtherInflowsOutflowsOfCashClassifiedAsFinancingActivities, next to 6A50C637.
                sb.AppendLine("('ifrs-full', 'ProceedsFromGovernmentGrantsClassifiedAsFinancingActivities', 'C7AF73A8', 'C7AF73A8', 13, 13, '', '', '', 'SeparateMember'),");
                // EffectOfExchangeRateChangesOnCashAndCashEquivalents is fed by two tuples,
                // DF4E3F76 and 3E978DE3, in both cases.
                sb.AppendLine("('ifrs-full', 'EffectOfExchangeRateChangesOnCashAndCashEquivalents', 'DF4E3F76', 'DF4E3F76', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'EffectOfExchangeRateChangesOnCashAndCashEquivalents', '3E978DE3', '3E978DE3', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'IncreaseDecreaseInCashAndCashEquivalentsBeforeEffectOfExchangeRateChanges', 'E09DF9FB', 'E09DF9FB', 13, 13, '', '', '', 'SeparateMember'),");
                // Twelve more other-long-term-asset rows follow: FB09C6B7 as a purchase, A8895954
                // as proceeds, then five purchases and five proceeds. The IFRS_SMES case lists the
                // same twelve identifiers with the same tags, six purchases and six proceeds.
                sb.AppendLine("('ifrs-full', 'PurchaseOfOtherLongtermAssetsClassifiedAsInvestingActivities', 'FB09C6B7', 'FB09C6B7', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities', 'A8895954', 'A8895954', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'PurchaseOfOtherLongtermAssetsClassifiedAsInvestingActivities', '8EEEA353', '8EEEA353', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'PurchaseOfOtherLongtermAssetsClassifiedAsInvestingActivities', '5F2301C0', '5F2301C0', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'PurchaseOfOtherLongtermAssetsClassifiedAsInvestingActivities', '4ACE30FB', '4ACE30FB', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'PurchaseOfOtherLongtermAssetsClassifiedAsInvestingActivities', '4EADC5E3', '4EADC5E3', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'PurchaseOfOtherLongtermAssetsClassifiedAsInvestingActivities', '6C2FE7DD', '6C2FE7DD', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities', '9EAF18C8', '9EAF18C8', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities', '5D3BD300', '5D3BD300', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities', '4D97C7D2', '4D97C7D2', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities', '0D414B37', '0D414B37', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities', '4C02FE2F', '4C02FE2F', 13, 13, '', '', '', 'SeparateMember'),");
                // The share and equity-instrument rows 9C0C5793, 4DC7D956, F6864D06 and 7E46DF69
                // keep their tags in the IFRS_SMES case, although there F6864D06 appears later in
                // the list.
                sb.AppendLine("('ifrs-full', 'ProceedsFromIssuingShares', '9C0C5793', '9C0C5793', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ProceedsFromIssuingOtherEquityInstruments', '4DC7D956', '4DC7D956', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'PaymentsToAcquireOrRedeemEntitysShares', 'F6864D06', 'F6864D06', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'PaymentsOfOtherEquityInstruments', '7E46DF69', '7E46DF69', 13, 13, '', '', '', 'SeparateMember'),");
                // Fourteen ProceedsFromBorrowingsClassifiedAsFinancingActivities tuples follow,
                // F4F4EB4E through 8F56E35C. In the IFRS_SMES case twelve of them keep this tag.
                // 5E3D31D7 becomes other financing, and 8EE2E38B becomes
                // ProceedsFromIssuingOtherEquityInstruments.
                sb.AppendLine("('ifrs-full', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', 'F4F4EB4E', 'F4F4EB4E', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', '5E3D31D7', '5E3D31D7', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', '6D0F789A', '6D0F789A', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', '0DBF2A8F', '0DBF2A8F', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', '0B9EA0F6', '0B9EA0F6', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', 'FF841091', 'FF841091', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', '4B725DFA', '4B725DFA', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', '4A1D6485', '4A1D6485', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', '1B40B3BC', '1B40B3BC', 13, 13, '', '', '', 'SeparateMember'),");
                // 8EE2E38B counts as borrowing proceeds here and as proceeds from other equity
                // instruments in the IFRS_SMES case.
                sb.AppendLine("('ifrs-full', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', '8EE2E38B', '8EE2E38B', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', 'C812127A', 'C812127A', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', '1A82A5D4', '1A82A5D4', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', 'FF287AC5', 'FF287AC5', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', '8F56E35C', '8F56E35C', 13, 13, '', '', '', 'SeparateMember'),");
                // The two ownership-interest rows, 2F5628E1 and 5F063691, are filed under
                // OtherInflowsOutflowsOfCashClassifiedAsFinancingActivities in the IFRS_SMES case.
                sb.AppendLine("('ifrs-full', 'ProceedsFromChangesInOwnershipInterestsInSubsidiaries', '2F5628E1', '2F5628E1', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'PaymentsFromChangesInOwnershipInterestsInSubsidiaries', '5F063691', '5F063691', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'PaymentsOfFinanceLeaseLiabilitiesClassifiedAsFinancingActivities', 'AF220CA4', 'AF220CA4', 13, 13, '', '', '', 'SeparateMember'),");
                // F2908D1F is tagged PaymentsOfLeaseLiabilitiesClassifiedAsFinancingActivities
                // here and RepaymentsOfBorrowingsClassifiedAsFinancingActivities in the IFRS_SMES
                // case. AF220CA4, above it, keeps its finance-lease tag in both cases.
                sb.AppendLine("('ifrs-full', 'PaymentsOfLeaseLiabilitiesClassifiedAsFinancingActivities', 'F2908D1F', 'F2908D1F', 13, 13, '', '', '', 'SeparateMember'),");
                // Twelve RepaymentsOfBorrowingsClassifiedAsFinancingActivities tuples follow,
                // 3B667147 through 2BF7C307. In the IFRS_SMES case nine keep this tag. 3B667147
                // becomes other financing, 1FD33A45 becomes
                // PaymentsToAcquireOrRedeemEntitysShares, and 2BF7C307 has no tuple there.
                sb.AppendLine("('ifrs-full', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', '3B667147', '3B667147', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', 'B9C21700', 'B9C21700', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', 'E5F23463', 'E5F23463', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', '5E8F3268', '5E8F3268', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', '3BCAE4B4', '3BCAE4B4', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', 'A6F9DC69', 'A6F9DC69', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', '1FD33A45', '1FD33A45', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', '9D576B1C', '9D576B1C', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', 'C30DD713', 'C30DD713', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', '6D64D3A6', '6D64D3A6', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', 'A35CBC3A', 'A35CBC3A', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', '2BF7C307', '2BF7C307', 13, 13, '', '', '', 'SeparateMember'),");
                // Past the two borrowing blocks the tags interleave: one more proceeds row, a
                // repayment row, another proceeds row, two other-financing rows and a final
                // repayment. D5771F30, F80B86AF and 9BA03959 occur only in this case.
                sb.AppendLine("('ifrs-full', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', 'D5771F30', 'D5771F30', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', 'F80B86AF', 'F80B86AF', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', '9BA03959', '9BA03959', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherInflowsOutflowsOfCashClassifiedAsFinancingActivities', 'A53BE0FA', 'A53BE0FA', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherInflowsOutflowsOfCashClassifiedAsFinancingActivities', '4B6DAA69', '4B6DAA69', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', '9DE1A025', '9DE1A025', 13, 13, '', '', '', 'SeparateMember'),");
                // Six tuples carry
                // CashReceiptsFromRepaymentOfAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities,
                // and the six after them carry
                // CashAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities. The
                // IFRS_SMES case keeps all twelve identifiers with the same tags. It lists them as
                // two groups of three followed by an alternating run of the rest.
                sb.AppendLine("('ifrs-full', 'CashReceiptsFromRepaymentOfAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', 'EC075759', 'EC075759', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'CashReceiptsFromRepaymentOfAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', '1EA52BAE', '1EA52BAE', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'CashReceiptsFromRepaymentOfAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', '4B4C12D0', '4B4C12D0', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'CashReceiptsFromRepaymentOfAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', '0D87E782', '0D87E782', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'CashReceiptsFromRepaymentOfAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', 'C7A7A534', 'C7A7A534', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'CashReceiptsFromRepaymentOfAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', 'CF004439', 'CF004439', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'CashAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', '1E347E55', '1E347E55', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'CashAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', 'E751864C', 'E751864C', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'CashAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', '4B900FCC', '4B900FCC', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'CashAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', 'BE1DCBFA', 'BE1DCBFA', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'CashAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', 'C08C499E', 'C08C499E', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'CashAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', 'BCECC521', 'BCECC521', 13, 13, '', '', '', 'SeparateMember'),");
                // The derivative-contract payment and receipt rows, EE157C8E and 0DF4C026, keep
                // their tags in the IFRS_SMES case, where they are listed in the opposite order.
                sb.AppendLine("('ifrs-full', 'CashPaymentsForFutureContractsForwardContractsOptionContractsAndSwapContractsClassifiedAsInvestingActivities', 'EE157C8E', 'EE157C8E', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'CashReceiptsFromFutureContractsForwardContractsOptionContractsAndSwapContractsClassifiedAsInvestingActivities', '0DF4C026', '0DF4C026', 13, 13, '', '', '', 'SeparateMember'),");
                // Three other-investing rows, DDFBD805, 0F6B608C and 6DC2EAD0, are listed
                // consecutively under the same tag in both cases.
                sb.AppendLine("('ifrs-full', 'OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities', 'DDFBD805', 'DDFBD805', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities', '0F6B608C', '0F6B608C', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities', '6DC2EAD0', '6DC2EAD0', 13, 13, '', '', '', 'SeparateMember'),");
                // C81A97EE and 3AFC6F6E repeat the equity-or-debt-instrument sale and purchase
                // tags here. The IFRS_SMES case files both under
                // OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities.
                sb.AppendLine("('ifrs-full', 'OtherCashReceiptsFromSalesOfEquityOrDebtInstrumentsOfOtherEntitiesClassifiedAsInvestingActivities', 'C81A97EE', 'C81A97EE', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherCashPaymentsToAcquireEquityOrDebtInstrumentsOfOtherEntitiesClassifiedAsInvestingActivities', '3AFC6F6E', '3AFC6F6E', 13, 13, '', '', '', 'SeparateMember'),");
                // 2F8EDA4F is the second OtherAdjustmentsForNoncashItems row. 4A68C3CF, next,
                // keeps its disposal tag in both cases, while 7C11E80A after it becomes other
                // operating flows in the IFRS_SMES case.
                sb.AppendLine("('ifrs-full', 'OtherAdjustmentsForNoncashItems', '2F8EDA4F', '2F8EDA4F', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'AdjustmentsForLossesGainsOnDisposalOfNoncurrentAssets', '4A68C3CF', '4A68C3CF', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-full', 'OtherAdjustmentsForWhichCashEffectsAreInvestingOrFinancingCashFlow', '7C11E80A', '7C11E80A', 13, 13, '', '', '', 'SeparateMember'),");
                // 0C73BFF9 is one more
                // ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities row and occurs
                // only in this case.
                sb.AppendLine("('ifrs-full', 'ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities', '0C73BFF9', '0C73BFF9', 13, 13, '', '', '', 'SeparateMember'),");
                // The last tuple ends with ');' instead of ',', which closes both the VALUES list
                // and the INSERT statement. To append a row after it, move that terminator: the
                // new last tuple takes ');' and this one takes ','. Otherwise the INSERT is left
                // syntactically incomplete before the COMMIT.
                sb.AppendLine("('ifrs-full', 'OtherInflowsOutflowsOfCashClassifiedAsOperatingActivities', '0AE04BE7', '0AE04BE7', 13, 13, '', '', '', 'SeparateMember');");
                // COMMIT TRANSACTION ends the transaction opened at the start of this case.
                sb.AppendLine("COMMIT TRANSACTION;");
                // The break leaves the switch so control reaches the return. C# also rejects a
                // case section that could run on into the next label.
                break;
            // The IFRS_SMES case writes 308 value tuples, all with the 'ifrs-smes' prefix. It
            // reuses many identifiers from the IFRS_FULL case, sometimes under a different tag,
            // and in a different order.
            case XBRL_DISCLOSURE_TYPES.IFRS_SMES:
                // The IFRS_SMES case opens its own transaction, so the text from either case is a
                // complete script on its own. BEGIN and COMMIT must stay paired here as well.
                sb.AppendLine("BEGIN TRANSACTION;");
                // The column list matches the IFRS_FULL header word for word. Each tuple below
                // must supply the same ten values in the same positions, so a column change has to
                // be made in both headers and in every tuple.
                sb.AppendLine("INSERT INTO[XBRLMapping] ([Prefix], [Tag], [StartRowGUID], [EndRowGUID], [StartColumnIndex], [EndColumnIndex], [ExplicitValue], [NamedRange], [FootNote], [ConsolidationMember]) VALUES ");
                // The list starts with Equity and EquityAndLiabilities rather than Assets.
                // Identifiers shared with the IFRS_FULL case keep their column index in the
                // examples here: 7B838364 on 19 and 1C2478F4 on 13.
                sb.AppendLine("('ifrs-smes', 'Equity', '7B838364', '7B838364', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'EquityAndLiabilities', 'DD7F4EC5', 'DD7F4EC5', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'Assets', '9C5A8062', '9C5A8062', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'CashAndCashEquivalents', 'C91E0E31', 'C91E0E31', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'CashFlowsFromUsedInOperatingActivities', '1C2478F4', '1C2478F4', 13, 13, '', '', '', 'SeparateMember'),");
                // Only two of the three activity totals appear at the top here.
                // CashFlowsFromUsedInInvestingActivities, on FD1D15BF, comes much later, after the
                // investing detail rows.
                sb.AppendLine("('ifrs-smes', 'CashFlowsFromUsedInFinancingActivities', '3A826608', '3A826608', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'IncomeTaxExpenseContinuingOperations', '4FF618C2', '4FF618C2', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'IncreaseDecreaseInCashAndCashEquivalents', '6D928699', '6D928699', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'Liabilities', 'DD3A0B86', 'DD3A0B86', 19, 19, '', '', '', 'SeparateMember'),");
                // OtherComprehensiveIncome uses B40E60C7 here, where the IFRS_FULL case uses
                // 9CA79611.
                sb.AppendLine("('ifrs-smes', 'OtherComprehensiveIncome', 'B40E60C7', 'B40E60C7', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'ProfitLossBeforeTax', '2F6945A1', '2F6945A1', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'ProfitLoss', '3F494E66', '3F494E66', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'Revenue', 'D437D3F7', 'D437D3F7', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'PropertyPlantAndEquipment', 'B6D4FB2C', 'B6D4FB2C', 19, 19, '', '', '', 'SeparateMember'),");
                // InvestmentProperty uses FAA3A432 here, and the tuple after it adds the
                // reliably-unmeasurable investment property tag on 1F5B039C. Neither identifier
                // occurs in the IFRS_FULL case.
                sb.AppendLine("('ifrs-smes', 'InvestmentProperty', 'FAA3A432', 'FAA3A432', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'InvestmentPropertyWhoseFairValueCannotBeMeasuredReliablyWithoutUndueCostOrEffortOnOngoingBasis', '1F5B039C', '1F5B039C', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'IntangibleAssetsOtherThanGoodwill', 'BC4646A0', 'BC4646A0', 19, 19, '', '', '', 'SeparateMember'),");
                // 7CCC336C is tagged InvestmentsInJointVentures here. It is one of the four
                // InvestmentsInSubsidiariesJointVenturesAndAssociates rows in the IFRS_FULL case.
                sb.AppendLine("('ifrs-smes', 'InvestmentsInJointVentures', '7CCC336C', '7CCC336C', 19, 19, '', '', '', 'SeparateMember'),");
                // Biological assets are split by measurement basis here: 1A86CDDE and AC5462F2 for
                // noncurrent, and 2A8ACA09 and ECB7E8C6 further down for current. None of these
                // four identifiers occurs in the IFRS_FULL case.
                sb.AppendLine("('ifrs-smes', 'NoncurrentBiologicalAssetsAtCost', '1A86CDDE', '1A86CDDE', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'NoncurrentBiologicalAssetsAtFairValue', 'AC5462F2', 'AC5462F2', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'Inventories', '0BFA54AA', '0BFA54AA', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'CurrentBiologicalAssetsAtCost', '2A8ACA09', '2A8ACA09', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'CurrentTaxAssetsNoncurrent', '4C5D8545', '4C5D8545', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'CurrentTaxAssetsCurrent', 'E14B52ED', 'E14B52ED', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'TradeAndOtherCurrentReceivables', '8FB07C87', '8FB07C87', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'CurrentBiologicalAssetsAtFairValue', 'ECB7E8C6', 'ECB7E8C6', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'IssuedCapital', 'BA0148BF', 'BA0148BF', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'RetainedEarnings', 'C43EF3BB', 'C43EF3BB', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'SharePremium', 'DC47E2C7', 'DC47E2C7', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'TreasuryShares', '1D1901D5', '1D1901D5', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherEquityInterest', 'AB994139', 'AB994139', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherReserves', '3FEFCD7F', '3FEFCD7F', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'NoncontrollingInterests', '1CB012F7', '1CB012F7', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'EquityAttributableToOwnersOfParent', 'F8BC3D79', 'F8BC3D79', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'NoncurrentPayables', 'A19AAE7B', 'A19AAE7B', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'DeferredTaxLiabilities', '9C93F57D', '9C93F57D', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'CurrentTaxLiabilitiesNoncurrent', 'E2A1397E', 'E2A1397E', 19, 19, '', '', '', 'SeparateMember'),");
                // LongtermBorrowings takes 9E604F4D, which the IFRS_FULL case places in its
                // OtherNoncurrentFinancialLiabilities group.
                sb.AppendLine("('ifrs-smes', 'LongtermBorrowings', '9E604F4D', '9E604F4D', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'TradeAndOtherCurrentPayables', '3FE69E76', '3FE69E76', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'CurrentTaxLiabilitiesCurrent', '6CE5B739', '6CE5B739', 19, 19, '', '', '', 'SeparateMember'),");
                // CurrentPortionOfLongtermBorrowings takes D717F0B0, which the IFRS_FULL case
                // places among OtherCurrentFinancialLiabilities.
                sb.AppendLine("('ifrs-smes', 'CurrentPortionOfLongtermBorrowings', 'D717F0B0', 'D717F0B0', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'CurrentLiabilities', 'A35C458E', 'A35C458E', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'NoncurrentLiabilities', '1F3C0AC6', '1F3C0AC6', 19, 19, '', '', '', 'SeparateMember'),");
                // 2E6CF5EE and FA69FD86 keep their financial-liability tags but sit apart from the
                // large groups further down.
                sb.AppendLine("('ifrs-smes', 'OtherCurrentFinancialLiabilities', '2E6CF5EE', '2E6CF5EE', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherNoncurrentFinancialLiabilities', 'FA69FD86', 'FA69FD86', 19, 19, '', '', '', 'SeparateMember'),");
                // ShorttermBorrowings takes F157B40E, the last of the IFRS_FULL
                // OtherCurrentFinancialLiabilities rows.
                sb.AppendLine("('ifrs-smes', 'ShorttermBorrowings', 'F157B40E', 'F157B40E', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'CostOfSales', 'ABF74A13', 'ABF74A13', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'GrossProfit', '2C8A9278', '2C8A9278', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'DistributionCosts', '0AB04D9D', '0AB04D9D', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'AdministrativeExpense', '3C5956C3', '3C5956C3', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherExpenseByFunction', '3F611C8E', '3F611C8E', 19, 19, '', '', '', 'SeparateMember'),");
                // OtherGainsLosses uses 8DF189C6 here, where the IFRS_FULL case uses CC894582.
                sb.AppendLine("('ifrs-smes', 'OtherGainsLosses', '8DF189C6', '8DF189C6', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'FinanceIncome', '8B44DA68', '8B44DA68', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'FinanceCosts', '4ED6A455', '4ED6A455', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'ShareOfProfitLossOfAssociatesAndJointVenturesAccountedForUsingEquityMethod', '5F479000', '5F479000', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'ProfitLossFromContinuingOperations', 'D50E2F3C', 'D50E2F3C', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'ProfitLossFromDiscontinuedOperations', '1FF790BF', '1FF790BF', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'ProfitLossAttributableToOwnersOfParent', 'E787C14F', 'E787C14F', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'ProfitLossAttributableToNoncontrollingInterests', '1E26755F', '1E26755F', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'ComprehensiveIncomeAttributableToOwnersOfParent', '0E07BDBC', '0E07BDBC', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'ComprehensiveIncomeAttributableToNoncontrollingInterests', 'AEEEAD15', 'AEEEAD15', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'ChangesInInventoriesOfFinishedGoodsAndWorkInProgress', '5C167406', '5C167406', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherWorkPerformedByEntityAndCapitalised', '6FAD6C12', '6FAD6C12', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'RawMaterialsAndConsumablesUsed', 'E262798E', 'E262798E', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'EmployeeBenefitsExpense', 'BC3BB3DB', 'BC3BB3DB', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'DepreciationAndAmortisationExpense', 'A8FA43A0', 'A8FA43A0', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'ImpairmentLossReversalOfImpairmentLossRecognisedInProfitOrLoss', '9C2ED9AB', '9C2ED9AB', 19, 19, '', '', '', 'SeparateMember'),");
                // 2E9A1F5D is tagged AdjustmentsForNoncashIncomeTaxExpense here and
                // AdjustmentsForIncomeTaxExpense in the IFRS_FULL case.
                sb.AppendLine("('ifrs-smes', 'AdjustmentsForNoncashIncomeTaxExpense', '2E9A1F5D', '2E9A1F5D', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'AdjustmentsForFinanceCosts', 'AB1DCCEA', 'AB1DCCEA', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'AdjustmentsForDecreaseIncreaseInInventories', '0A007ACB', '0A007ACB', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'AdjustmentsForDecreaseIncreaseInOtherOperatingReceivables', 'D5002F70', 'D5002F70', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'AdjustmentsForIncreaseDecreaseInTradeAccountPayable', '7A1AAE5B', '7A1AAE5B', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'AdjustmentsForIncreaseDecreaseInOtherOperatingPayables', '5EAA910F', '5EAA910F', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'AdjustmentsForDepreciationAndAmortisationExpense', '4AEC5F35', '4AEC5F35', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'AdjustmentsForImpairmentLossReversalOfImpairmentLossRecognisedInProfitOrLoss', 'DDA99216', 'DDA99216', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'AdjustmentsForProvisions', 'B02EF619', 'B02EF619', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'AdjustmentsForUnrealisedForeignExchangeLossesGains', '2F831B59', '2F831B59', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'AdjustmentsForSharebasedPayments', '5CCAFC76', '5CCAFC76', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'AdjustmentsForFairValueGainsLosses', '6A399837', '6A399837', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'AdjustmentsForUndistributedProfitsOfAssociates', '1D702122', '1D702122', 13, 13, '', '', '', 'SeparateMember'),");
                // C7ED1C15 is tagged AdjustmentsForAccruedIncomeExpensesNotYetReceivedPaid here
                // and is an other-operating-payables adjustment in the IFRS_FULL case.
                sb.AppendLine("('ifrs-smes', 'AdjustmentsForAccruedIncomeExpensesNotYetReceivedPaid', 'C7ED1C15', 'C7ED1C15', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'AdjustmentsForLossesGainsOnDisposalOfNoncurrentAssets', '4A68C3CF', '4A68C3CF', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'InterestPaidClassifiedAsOperatingActivities', '2FA3D8A5', '2FA3D8A5', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'InterestReceivedClassifiedAsOperatingActivities', 'F1B5C68E', 'F1B5C68E', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'IncomeTaxesPaidRefundClassifiedAsOperatingActivities', 'C7C399E1', 'C7C399E1', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'DividendsReceivedClassifiedAsOperatingActivities', '2DC5C7B7', '2DC5C7B7', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'DividendsPaidClassifiedAsOperatingActivities', 'E51DB05B', 'E51DB05B', 13, 13, '', '', '', 'SeparateMember'),");
                // These ten investing rows, running through the intangible-asset sale and later
                // the intangible purchase on E9F1E02F, use the same tags and identifiers as the
                // IFRS_FULL case.
                sb.AppendLine("('ifrs-smes', 'CashFlowsFromLosingControlOfSubsidiariesOrOtherBusinessesClassifiedAsInvestingActivities', 'A1A5C3D5', 'A1A5C3D5', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'CashFlowsUsedInObtainingControlOfSubsidiariesOrOtherBusinessesClassifiedAsInvestingActivities', 'D81DED63', 'D81DED63', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCashReceiptsFromSalesOfEquityOrDebtInstrumentsOfOtherEntitiesClassifiedAsInvestingActivities', '2A806867', '2A806867', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCashPaymentsToAcquireEquityOrDebtInstrumentsOfOtherEntitiesClassifiedAsInvestingActivities', '5FEAE6E0', '5FEAE6E0', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCashReceiptsFromSalesOfInterestsInJointVenturesClassifiedAsInvestingActivities', 'FE5D770E', 'FE5D770E', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCashPaymentsToAcquireInterestsInJointVenturesClassifiedAsInvestingActivities', '7E507BEE', '7E507BEE', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'ProceedsFromSalesOfPropertyPlantAndEquipmentClassifiedAsInvestingActivities', 'FE64128F', 'FE64128F', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'PurchaseOfPropertyPlantAndEquipmentClassifiedAsInvestingActivities', '6E2DA491', '6E2DA491', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'ProceedsFromSalesOfIntangibleAssetsClassifiedAsInvestingActivities', 'DB72F884', 'DB72F884', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'ProceedsFromIssuingShares', '9C0C5793', '9C0C5793', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'ProceedsFromIssuingOtherEquityInstruments', '4DC7D956', '4DC7D956', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'PaymentsOfOtherEquityInstruments', '7E46DF69', '7E46DF69', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'DividendsPaidClassifiedAsFinancingActivities', 'B4898EF0', 'B4898EF0', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'InterestPaidClassifiedAsFinancingActivities', '3D8B4FE8', '3D8B4FE8', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'IncomeTaxesPaidRefundClassifiedAsFinancingActivities', '2A15127C', '2A15127C', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'EffectOfExchangeRateChangesOnCashAndCashEquivalents', 'DF4E3F76', 'DF4E3F76', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'IncreaseDecreaseInCashAndCashEquivalentsBeforeEffectOfExchangeRateChanges', 'E09DF9FB', 'E09DF9FB', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'PurchaseOfIntangibleAssetsClassifiedAsInvestingActivities', 'E9F1E02F', 'E9F1E02F', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'CashAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', '9F2B0C66', '9F2B0C66', 13, 13, '', '', '', 'SeparateMember'),");
                // Asset and provision lines that the IFRS_FULL case lists near the top appear here
                // after the cash-flow rows. They keep the same identifiers and index 19, and each
                // tuple still names its own row and column.
                sb.AppendLine("('ifrs-smes', 'NoncurrentInventories', '4F54728A', '4F54728A', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'NoncurrentReceivables', '0D3B5493', '0D3B5493', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'DeferredTaxAssets', 'A9CFE251', 'A9CFE251', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'NoncurrentAssets', '3CC5CE1A', '3CC5CE1A', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'CurrentAssets', '1EA04D9B', '1EA04D9B', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'CurrentProvisions', '5C491D2C', '5C491D2C', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'NoncurrentProvisions', 'EFADB866', 'EFADB866', 19, 19, '', '', '', 'SeparateMember'),");
                // The nineteen OtherNoncurrentFinancialAssets tuples, 0E5C0C6F through B9C931F0,
                // match the IFRS_FULL group in identifiers and order.
                sb.AppendLine("('ifrs-smes', 'OtherNoncurrentFinancialAssets', '0E5C0C6F', '0E5C0C6F', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherNoncurrentFinancialAssets', 'F0AE5DA7', 'F0AE5DA7', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherNoncurrentFinancialAssets', '0ED87C80', '0ED87C80', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherNoncurrentFinancialAssets', 'D8620244', 'D8620244', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherNoncurrentFinancialAssets', '5F18F41A', '5F18F41A', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherNoncurrentFinancialAssets', '6D9BBEBB', '6D9BBEBB', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherNoncurrentFinancialAssets', '2C3F4C03', '2C3F4C03', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherNoncurrentFinancialAssets', '7DC36931', '7DC36931', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherNoncurrentFinancialAssets', '3EE98908', '3EE98908', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherNoncurrentFinancialAssets', '9F8B3967', '9F8B3967', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherNoncurrentFinancialAssets', '0C13C058', '0C13C058', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherNoncurrentFinancialAssets', '0F09EC43', '0F09EC43', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherNoncurrentFinancialAssets', '2B87C6D9', '2B87C6D9', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherNoncurrentFinancialAssets', 'F6AFF74F', 'F6AFF74F', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherNoncurrentFinancialAssets', '8EBBE8AA', '8EBBE8AA', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherNoncurrentFinancialAssets', '0D8FFE6D', '0D8FFE6D', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherNoncurrentFinancialAssets', '9A155F50', '9A155F50', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherNoncurrentFinancialAssets', '0F9B3B88', '0F9B3B88', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherNoncurrentFinancialAssets', 'B9C931F0', 'B9C931F0', 19, 19, '', '', '', 'SeparateMember'),");
                // The nineteen OtherCurrentFinancialAssets tuples, EB229D8F through B3DF7AA1,
                // match the IFRS_FULL group in identifiers and order.
                sb.AppendLine("('ifrs-smes', 'OtherCurrentFinancialAssets', 'EB229D8F', 'EB229D8F', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCurrentFinancialAssets', 'CC32011B', 'CC32011B', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCurrentFinancialAssets', '5FA85A91', '5FA85A91', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCurrentFinancialAssets', 'FA9A368D', 'FA9A368D', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCurrentFinancialAssets', '3C53A476', '3C53A476', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCurrentFinancialAssets', '4FEC406D', '4FEC406D', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCurrentFinancialAssets', 'F2351DE3', 'F2351DE3', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCurrentFinancialAssets', '4AB25E30', '4AB25E30', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCurrentFinancialAssets', '2F6C10D4', '2F6C10D4', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCurrentFinancialAssets', 'D2CEFBFF', 'D2CEFBFF', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCurrentFinancialAssets', '9FEDA058', '9FEDA058', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCurrentFinancialAssets', 'FF4A2AE0', 'FF4A2AE0', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCurrentFinancialAssets', 'DE930BAC', 'DE930BAC', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCurrentFinancialAssets', 'B0C03F0D', 'B0C03F0D', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCurrentFinancialAssets', '1E0D2A55', '1E0D2A55', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCurrentFinancialAssets', 'A145BC32', 'A145BC32', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCurrentFinancialAssets', '5C8C00F6', '5C8C00F6', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCurrentFinancialAssets', '6A2F91D6', '6A2F91D6', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCurrentFinancialAssets', 'B3DF7AA1', 'B3DF7AA1', 19, 19, '', '', '', 'SeparateMember'),");
                // This is the second OtherReserves row, 1C02115B, matching the IFRS_FULL case, so
                // two rows feed the tag under this prefix as well.
                sb.AppendLine("('ifrs-smes', 'OtherReserves', '1C02115B', '1C02115B', 19, 19, '', '', '', 'SeparateMember'),");
                // Nineteen OtherNoncurrentFinancialLiabilities tuples follow. FA69FD86 is already
                // listed above, and 9E604F4D is used for LongtermBorrowings, so this group holds
                // two fewer than its IFRS_FULL counterpart.
                sb.AppendLine("('ifrs-smes', 'OtherNoncurrentFinancialLiabilities', '0C7B6A1B', '0C7B6A1B', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherNoncurrentFinancialLiabilities', 'FCB25FF3', 'FCB25FF3', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherNoncurrentFinancialLiabilities', '6C366757', '6C366757', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherNoncurrentFinancialLiabilities', '0CC3B956', '0CC3B956', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherNoncurrentFinancialLiabilities', 'B05FF6AE', 'B05FF6AE', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherNoncurrentFinancialLiabilities', 'F91FE410', 'F91FE410', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherNoncurrentFinancialLiabilities', 'B4F53705', 'B4F53705', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherNoncurrentFinancialLiabilities', '3DF14591', '3DF14591', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherNoncurrentFinancialLiabilities', '2B80DE49', '2B80DE49', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherNoncurrentFinancialLiabilities', '7B440481', '7B440481', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherNoncurrentFinancialLiabilities', '5F9AD846', '5F9AD846', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherNoncurrentFinancialLiabilities', 'B318A6F0', 'B318A6F0', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherNoncurrentFinancialLiabilities', '5EE195A4', '5EE195A4', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherNoncurrentFinancialLiabilities', 'CD0DBA18', 'CD0DBA18', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherNoncurrentFinancialLiabilities', '5F1F0AD3', '5F1F0AD3', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherNoncurrentFinancialLiabilities', '6D5D89BC', '6D5D89BC', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherNoncurrentFinancialLiabilities', 'AA05DE0D', 'AA05DE0D', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherNoncurrentFinancialLiabilities', '0BD4BC97', '0BD4BC97', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherNoncurrentFinancialLiabilities', 'CD64B490', 'CD64B490', 19, 19, '', '', '', 'SeparateMember'),");
                // Nineteen OtherCurrentFinancialLiabilities tuples follow. 2E6CF5EE, D717F0B0 and
                // F157B40E are absent from this group because they are listed above, two of them
                // under borrowing tags.
                sb.AppendLine("('ifrs-smes', 'OtherCurrentFinancialLiabilities', '0E14FE54', '0E14FE54', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCurrentFinancialLiabilities', '7BD35ACA', '7BD35ACA', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCurrentFinancialLiabilities', '6C303189', '6C303189', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCurrentFinancialLiabilities', '7ABFAC44', '7ABFAC44', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCurrentFinancialLiabilities', 'F023853F', 'F023853F', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCurrentFinancialLiabilities', '8EC90D76', '8EC90D76', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCurrentFinancialLiabilities', '8F753729', '8F753729', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCurrentFinancialLiabilities', 'BA3C7DDD', 'BA3C7DDD', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCurrentFinancialLiabilities', '6D6C0048', '6D6C0048', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCurrentFinancialLiabilities', '8F4B1A7E', '8F4B1A7E', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCurrentFinancialLiabilities', '6F8BBFDD', '6F8BBFDD', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCurrentFinancialLiabilities', 'F0E834C4', 'F0E834C4', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCurrentFinancialLiabilities', 'D430BF6F', 'D430BF6F', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCurrentFinancialLiabilities', '9D032BE2', '9D032BE2', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCurrentFinancialLiabilities', '8C2E0BBC', '8C2E0BBC', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCurrentFinancialLiabilities', 'E019804F', 'E019804F', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCurrentFinancialLiabilities', '0DEE9DD8', '0DEE9DD8', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCurrentFinancialLiabilities', 'BA08EB20', 'BA08EB20', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCurrentFinancialLiabilities', '1C3F9815', '1C3F9815', 19, 19, '', '', '', 'SeparateMember'),");
                // 4A96B807 joins OtherNoncurrentFinancialAssets here, while the IFRS_FULL case
                // tags it InvestmentAccountedForUsingEquityMethod.
                sb.AppendLine("('ifrs-smes', 'OtherNoncurrentFinancialAssets', '4A96B807', '4A96B807', 19, 19, '', '', '', 'SeparateMember'),");
                // The OCI rows here are net-of-tax totals only, with no gains-or-losses and
                // reclassification-adjustment tuples. 3FD77A1B and 8E5E0E32 keep the identifiers
                // used by the IFRS_FULL case.
                sb.AppendLine("('ifrs-smes', 'OtherComprehensiveIncomeNetOfTaxGainsLossesOnRevaluation', '3FD77A1B', '3FD77A1B', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherComprehensiveIncomeNetOfTaxActuarialGainsLossesOnDefinedBenefitPlans', '8E5E0E32', '8E5E0E32', 19, 19, '', '', '', 'SeparateMember'),");
                // The exchange-differences OCI row uses C77AD05B here, where the IFRS_FULL case
                // uses 4D7844FA.
                sb.AppendLine("('ifrs-smes', 'OtherComprehensiveIncomeNetOfTaxExchangeDifferencesOnTranslation', 'C77AD05B', 'C77AD05B', 19, 19, '', '', '', 'SeparateMember'),");
                // 8C739313 is the cash-flow-hedge OCI total here and the cash-flow-hedge
                // gains-or-losses row in the IFRS_FULL case.
                sb.AppendLine("('ifrs-smes', 'OtherComprehensiveIncomeNetOfTaxCashFlowHedges', '8C739313', '8C739313', 19, 19, '', '', '', 'SeparateMember'),");
                // F1DAFA0E carries the associates' OCI share without a reclassification split
                // here. In the IFRS_FULL case it is only the reclassifiable part.
                sb.AppendLine("('ifrs-smes', 'ShareOfOtherComprehensiveIncomeOfAssociatesAndJointVenturesAccountedForUsingEquityMethod', 'F1DAFA0E', 'F1DAFA0E', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherAdjustmentsToReconcileProfitLoss', 'E94C1C01', 'E94C1C01', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherAdjustmentsToReconcileProfitLoss', 'A2589DAF', 'A2589DAF', 13, 13, '', '', '', 'SeparateMember'),");
                // The investing detail from here mixes tags. Some identifiers keep their IFRS_FULL
                // purchase or proceeds tag, and others, such as EB20DAA5, BAFBACBA, 5CFAFA5D and
                // 4B01487E, are filed under
                // OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities.
                sb.AppendLine("('ifrs-smes', 'ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities', '6FC37534', '6FC37534', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities', 'EB20DAA5', 'EB20DAA5', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities', 'BAFBACBA', 'BAFBACBA', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities', '5CFAFA5D', '5CFAFA5D', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities', '4B01487E', '4B01487E', 13, 13, '', '', '', 'SeparateMember'),");
                // From D963DEBD on, the other-long-term-asset purchase and proceeds rows use the
                // tags the IFRS_FULL case gives the same identifiers.
                sb.AppendLine("('ifrs-smes', 'PurchaseOfOtherLongtermAssetsClassifiedAsInvestingActivities', 'D963DEBD', 'D963DEBD', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities', '2BEA4C9F', '2BEA4C9F', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'PurchaseOfOtherLongtermAssetsClassifiedAsInvestingActivities', 'FB09C6B7', 'FB09C6B7', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'PurchaseOfOtherLongtermAssetsClassifiedAsInvestingActivities', '8EEEA353', '8EEEA353', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'PurchaseOfOtherLongtermAssetsClassifiedAsInvestingActivities', '5F2301C0', '5F2301C0', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'PurchaseOfOtherLongtermAssetsClassifiedAsInvestingActivities', '4ACE30FB', '4ACE30FB', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'PurchaseOfOtherLongtermAssetsClassifiedAsInvestingActivities', '4EADC5E3', '4EADC5E3', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'PurchaseOfOtherLongtermAssetsClassifiedAsInvestingActivities', '6C2FE7DD', '6C2FE7DD', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities', 'A8895954', 'A8895954', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities', '9EAF18C8', '9EAF18C8', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities', '5D3BD300', '5D3BD300', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities', '4D97C7D2', '4D97C7D2', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities', '0D414B37', '0D414B37', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities', '4C02FE2F', '4C02FE2F', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'DividendsReceivedClassifiedAsInvestingActivities', '8C3BA648', '8C3BA648', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'InterestPaidClassifiedAsInvestingActivities', 'CF9B221C', 'CF9B221C', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'InterestReceivedClassifiedAsInvestingActivities', '0F61394E', '0F61394E', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'IncomeTaxesPaidRefundClassifiedAsInvestingActivities', 'A4359C41', 'A4359C41', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'PaymentsOfFinanceLeaseLiabilitiesClassifiedAsFinancingActivities', 'AF220CA4', 'AF220CA4', 13, 13, '', '', '', 'SeparateMember'),");
                // C81A97EE and 3AFC6F6E, which the IFRS_FULL case tags as instrument sales and
                // purchases, are other investing flows here. So is F537A400, a few tuples down.
                sb.AppendLine("('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities', 'C81A97EE', 'C81A97EE', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities', '3AFC6F6E', '3AFC6F6E', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'PurchaseOfOtherLongtermAssetsClassifiedAsInvestingActivities', 'FC64EFE6', 'FC64EFE6', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities', 'F537A400', 'F537A400', 13, 13, '', '', '', 'SeparateMember'),");
                // The derivative-contract rows appear here in the opposite order to the IFRS_FULL
                // case, with the same identifiers and tags.
                sb.AppendLine("('ifrs-smes', 'CashReceiptsFromFutureContractsForwardContractsOptionContractsAndSwapContractsClassifiedAsInvestingActivities', '0DF4C026', '0DF4C026', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'CashPaymentsForFutureContractsForwardContractsOptionContractsAndSwapContractsClassifiedAsInvestingActivities', 'EE157C8E', 'EE157C8E', 13, 13, '', '', '', 'SeparateMember'),");
                // Three advance rows and three repayment-receipt rows come first. The remaining
                // three of each follow in an alternating run further down, together matching the
                // twelve IFRS_FULL identifiers.
                sb.AppendLine("('ifrs-smes', 'CashAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', 'BE1DCBFA', 'BE1DCBFA', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'CashAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', 'C08C499E', 'C08C499E', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'CashAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', 'BCECC521', 'BCECC521', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'CashReceiptsFromRepaymentOfAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', '0D87E782', '0D87E782', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'CashReceiptsFromRepaymentOfAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', 'C7A7A534', 'C7A7A534', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'CashReceiptsFromRepaymentOfAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', 'CF004439', 'CF004439', 13, 13, '', '', '', 'SeparateMember'),");
                // Four OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities tuples close the
                // investing detail; C59141FE is the one the IFRS_FULL case lists on its own.
                sb.AppendLine("('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities', 'DDFBD805', 'DDFBD805', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities', '0F6B608C', '0F6B608C', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities', '6DC2EAD0', '6DC2EAD0', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities', 'C59141FE', 'C59141FE', 13, 13, '', '', '', 'SeparateMember'),");
                // The investing total sits after its detail rows here. In the IFRS_FULL case it
                // sits beside the other two activity totals near the top.
                sb.AppendLine("('ifrs-smes', 'CashFlowsFromUsedInInvestingActivities', 'FD1D15BF', 'FD1D15BF', 13, 13, '', '', '', 'SeparateMember'),");
                // Two OtherIncome tuples, E2726241 and 3A795649, both feed the tag here. The
                // second is tagged as other income from subsidiaries and associates in the
                // IFRS_FULL case.
                sb.AppendLine("('ifrs-smes', 'OtherIncome', 'E2726241', 'E2726241', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherIncome', '3A795649', '3A795649', 19, 19, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'AdjustmentsForDecreaseIncreaseInTradeAccountReceivable', '9A5E0DE4', '9A5E0DE4', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'AdjustmentsForDecreaseIncreaseInOtherOperatingReceivables', 'B01F9E82', 'B01F9E82', 13, 13, '', '', '', 'SeparateMember'),");
                // Nine tuples carry OtherInflowsOutflowsOfCashClassifiedAsOperatingActivities
                // here. Four of them, 6B935077, 2F8EDA4F, 0AE04BE7 and 7C11E80A, come first; the
                // IFRS_FULL case tags three of those as adjustments. The five after them match the
                // IFRS_FULL group.
                sb.AppendLine("('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsOperatingActivities', '6B935077', '6B935077', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsOperatingActivities', '2F8EDA4F', '2F8EDA4F', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsOperatingActivities', '0AE04BE7', '0AE04BE7', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsOperatingActivities', '7C11E80A', '7C11E80A', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsOperatingActivities', '9BF625E2', '9BF625E2', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsOperatingActivities', 'DEEA48E4', 'DEEA48E4', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsOperatingActivities', 'D320AD64', 'D320AD64', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsOperatingActivities', 'FD4AF43E', 'FD4AF43E', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsOperatingActivities', 'CB702169', 'CB702169', 13, 13, '', '', '', 'SeparateMember'),");
                // Advance payments and repayment receipts alternate in these six tuples. They
                // finish the set of twelve loan identifiers shared with the IFRS_FULL case.
                sb.AppendLine("('ifrs-smes', 'CashAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', '1E347E55', '1E347E55', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'CashReceiptsFromRepaymentOfAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', 'EC075759', 'EC075759', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'CashAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', 'E751864C', 'E751864C', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'CashReceiptsFromRepaymentOfAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', '1EA52BAE', '1EA52BAE', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'CashAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', '4B900FCC', '4B900FCC', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'CashReceiptsFromRepaymentOfAdvancesAndLoansMadeToOtherPartiesClassifiedAsInvestingActivities', '4B4C12D0', '4B4C12D0', 13, 13, '', '', '', 'SeparateMember'),");
                // PaymentsToAcquireOrRedeemEntitysShares has two tuples here, F6864D06 and,
                // further down, 1FD33A45, which the IFRS_FULL case tags as a borrowing repayment.
                sb.AppendLine("('ifrs-smes', 'PaymentsToAcquireOrRedeemEntitysShares', 'F6864D06', 'F6864D06', 13, 13, '', '', '', 'SeparateMember'),");
                // 3E978DE3 is the second exchange-rate-effect row, paired with DF4E3F76 above,
                // matching the IFRS_FULL case.
                sb.AppendLine("('ifrs-smes', 'EffectOfExchangeRateChangesOnCashAndCashEquivalents', '3E978DE3', '3E978DE3', 13, 13, '', '', '', 'SeparateMember'),");
                // ProceedsFromBorrowingsClassifiedAsFinancingActivities tuples run from here,
                // interrupted once by the other-equity-instrument row. F4F4EB4E is added later,
                // for twelve under this tag in all.
                sb.AppendLine("('ifrs-smes', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', '6D0F789A', '6D0F789A', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', '0DBF2A8F', '0DBF2A8F', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', '0B9EA0F6', '0B9EA0F6', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', 'FF841091', 'FF841091', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', '4B725DFA', '4B725DFA', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', '4A1D6485', '4A1D6485', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', '1B40B3BC', '1B40B3BC', 13, 13, '', '', '', 'SeparateMember'),");
                // 8EE2E38B counts as proceeds from other equity instruments here and as borrowing
                // proceeds in the IFRS_FULL case.
                sb.AppendLine("('ifrs-smes', 'ProceedsFromIssuingOtherEquityInstruments', '8EE2E38B', '8EE2E38B', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', 'C812127A', 'C812127A', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', '1A82A5D4', '1A82A5D4', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', 'FF287AC5', 'FF287AC5', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', '8F56E35C', '8F56E35C', 13, 13, '', '', '', 'SeparateMember'),");
                // Ten RepaymentsOfBorrowingsClassifiedAsFinancingActivities tuples follow,
                // including F2908D1F, which the IFRS_FULL case tags as a lease-liability payment.
                // 9DE1A025 is added later.
                sb.AppendLine("('ifrs-smes', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', 'B9C21700', 'B9C21700', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', 'E5F23463', 'E5F23463', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', 'F2908D1F', 'F2908D1F', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', '5E8F3268', '5E8F3268', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', '3BCAE4B4', '3BCAE4B4', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', 'A6F9DC69', 'A6F9DC69', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', '9D576B1C', '9D576B1C', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', 'C30DD713', 'C30DD713', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', '6D64D3A6', '6D64D3A6', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', 'A35CBC3A', 'A35CBC3A', 13, 13, '', '', '', 'SeparateMember'),");
                // Eight identifiers are tagged
                // OtherInflowsOutflowsOfCashClassifiedAsFinancingActivities across this stretch:
                // 6A50C637, C7AF73A8, A53BE0FA, 4B6DAA69, 5E3D31D7, 3B667147, 2F5628E1 and
                // 5F063691. The IFRS_FULL case uses that tag for only three of them.
                sb.AppendLine("('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsFinancingActivities', '6A50C637', '6A50C637', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsFinancingActivities', 'C7AF73A8', 'C7AF73A8', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'PaymentsToAcquireOrRedeemEntitysShares', '1FD33A45', '1FD33A45', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsFinancingActivities', 'A53BE0FA', 'A53BE0FA', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsFinancingActivities', '4B6DAA69', '4B6DAA69', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsFinancingActivities', '5E3D31D7', '5E3D31D7', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsFinancingActivities', '3B667147', '3B667147', 13, 13, '', '', '', 'SeparateMember'),");
                // F4F4EB4E, the first borrowing-proceeds row in the IFRS_FULL case, appears here
                // near the end. 9DE1A025 follows as a repayment.
                sb.AppendLine("('ifrs-smes', 'ProceedsFromBorrowingsClassifiedAsFinancingActivities', 'F4F4EB4E', 'F4F4EB4E', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'RepaymentsOfBorrowingsClassifiedAsFinancingActivities', '9DE1A025', '9DE1A025', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsFinancingActivities', '2F5628E1', '2F5628E1', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherInflowsOutflowsOfCashClassifiedAsFinancingActivities', '5F063691', '5F063691', 13, 13, '', '', '', 'SeparateMember'),");
                // 0FA32071 is the second AdjustmentsForFinanceCosts row, as in the IFRS_FULL case.
                sb.AppendLine("('ifrs-smes', 'AdjustmentsForFinanceCosts', '0FA32071', '0FA32071', 13, 13, '', '', '', 'SeparateMember'),");
                // The direct-method operating receipts and payments close the list. The four
                // receipt rows and the four named payment rows keep their IFRS_FULL tags and
                // identifiers.
                sb.AppendLine("('ifrs-smes', 'ReceiptsFromSalesOfGoodsAndRenderingOfServices', 'B796348C', 'B796348C', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'ReceiptsFromRoyaltiesFeesCommissionsAndOtherRevenue', '9DD61C54', '9DD61C54', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'ReceiptsFromContractsHeldForDealingOrTradingPurpose', '7A98198D', '7A98198D', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'ReceiptsFromPremiumsAndClaimsAnnuitiesAndOtherPolicyBenefits', '6FB91802', '6FB91802', 13, 13, '', '', '', 'SeparateMember'),");
                // OtherCashReceiptsFromOperatingActivities has three tuples here, D925ED3A,
                // 3B0A1FC3 and 6D0A6D02. The IFRS_FULL case tags the first of them as rents
                // receipts.
                sb.AppendLine("('ifrs-smes', 'OtherCashReceiptsFromOperatingActivities', 'D925ED3A', 'D925ED3A', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCashReceiptsFromOperatingActivities', '3B0A1FC3', '3B0A1FC3', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCashReceiptsFromOperatingActivities', '6D0A6D02', '6D0A6D02', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'PaymentsToSuppliersForGoodsAndServices', 'EE2EB244', 'EE2EB244', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'PaymentsForPremiumsAndClaimsAnnuitiesAndOtherPolicyBenefits', 'F59993A9', 'F59993A9', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'PaymentsFromContractsHeldForDealingOrTradingPurpose', 'D6E41E6A', 'D6E41E6A', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'PaymentsToAndOnBehalfOfEmployees', '1A581113', '1A581113', 13, 13, '', '', '', 'SeparateMember'),");
                // OtherCashPaymentsFromOperatingActivities has three tuples here, 9B8D3506,
                // E079EC33 and 4E8D71A5. The IFRS_FULL case tags E079EC33 under a separate payment
                // tag.
                sb.AppendLine("('ifrs-smes', 'OtherCashPaymentsFromOperatingActivities', '9B8D3506', '9B8D3506', 13, 13, '', '', '', 'SeparateMember'),");
                sb.AppendLine("('ifrs-smes', 'OtherCashPaymentsFromOperatingActivities', 'E079EC33', 'E079EC33', 13, 13, '', '', '', 'SeparateMember'),");
                // This tuple ends with ');' and so closes the IFRS_SMES INSERT. A row added after
                // it must take over the terminator, and this tuple then needs a trailing comma.
                sb.AppendLine("('ifrs-smes', 'OtherCashPaymentsFromOperatingActivities', '4E8D71A5', '4E8D71A5', 13, 13, '', '', '', 'SeparateMember');");
                // COMMIT TRANSACTION ends the transaction opened at the start of this case.
                sb.AppendLine("COMMIT TRANSACTION;");
                // The break leaves the switch after the IFRS_SMES text, so the two cases never
                // both write into the same builder.
                break;
            }

            // Returns the same builder that was filled above, not a copy. It holds one complete
            // BEGIN–INSERT–COMMIT script for a matched case, or nothing for any other value.
            return sb;
        }
    }
}
