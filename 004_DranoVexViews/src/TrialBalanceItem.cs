namespace DranoVex.Views
{
    using DranoVex.Classes;
    using System;
    using System.Linq;

    /// <summary>
    /// A view model object representing one row in the tb_account table along with associated details in the
    /// tb_client and tb_taxlink tables
    /// </summary>
    public class TrialBalanceItem : BaseItem
    {
        /// <summary>
        /// Unique internal identifier for this record
        /// </summary>
        [GUID]
        public string Id { get; set; }

        /// <summary>
        /// Identifier for account map entry matching this account
        /// </summary>
        [Relationship]
        public string AccountMapId { get; set; }

        /// <summary>
        /// Identifier for client entry matching this account
        /// </summary>
        [Relationship]
        public string ClientId { get; set; }

        /// <summary>
        /// Identifier for tick mark entry matching this account
        /// </summary>
        [Relationship]
        public string TickMarkId { get; set; }

        /// <summary>
        /// Identifier for second tick mark entry matching this account
        /// </summary>
        [Relationship]
        public string TickMark2Id { get; set; }

        /// <summary>
        /// Sequence number of this item
        /// </summary>
        [Identifier]
        public int Seq { get; set; }

        /// <summary>
        /// Tax year of balances
        /// </summary>
        public int TaxYear { get; set; }

        /// <summary>
        /// Client name
        /// </summary>
        public string Client { get; set; }

        /// <summary>
        /// Holding type of this account
        /// </summary>
        public string HoldingType { get; set; }

        /// <summary>
        /// Actual account number (AcNu) of this account
        /// </summary>
        public string AccountNo { get; set; }

        /// <summary>
        /// Actual account name (AcNa) of this account
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Numeric account map number (AcMa) of this account
        /// </summary>
        public string MapNo { get; set; }

        /// <summary>
        /// Details of the account item - map name plus account number plus account name
        /// </summary>
        [View]
        public string Details { get; set; }

        /// <summary>
        /// First lead schedule from the account map entry
        /// </summary>
        [View]
        public string Lead1 { get; set; }

        /// <summary>
        /// Second lead schedule from the account map entry
        /// </summary>
        [View]
        public string Lead2 { get; set; }

        /// <summary>
        /// Account map type information
        /// </summary>
        [View]
        public string Type { get; set; }

        /// <summary>
        /// If present, a user entered override of the Type indicator
        /// </summary>
        public string TypeOverride { get; set; }

        /// <summary>
        /// File reference associated with this balance
        /// </summary>
        public string Reference { get; set; }

        /// <summary>
        /// Notes associated with this balance
        /// </summary>
        public string Reference2 { get; set; }

        /// <summary>
        /// Opening balance
        /// </summary>
        public decimal OpeningBalance { get; set; }

        /// <summary>
        /// Trial Balance at end of first month
        /// </summary>
        public decimal Month1TB { get; set; }

        /// <summary>
        /// Transactions for first month
        /// </summary>
        [View]
        public decimal Month1Transactions { get; set; }

        /// <summary>
        /// Adjustments for first month
        /// </summary>
        [View]
        public decimal Month1Adjustments { get; set; }

        /// <summary>
        /// Movement in first month (Month1TB - PreviousMonthTB)
        /// </summary>
        [View]
        public decimal Month1 { get; set; }

        /// <summary>
        /// Trial Balance at end of second month
        /// </summary>
        public decimal Month2TB { get; set; }

        /// <summary>
        /// Transactions for second month
        /// </summary>
        [View]
        public decimal Month2Transactions { get; set; }

        /// <summary>
        /// Adjustments for second month
        /// </summary>
        [View]
        public decimal Month2Adjustments { get; set; }

        /// <summary>
        /// Movement in second month (Month2TB - Month1TB)
        /// </summary>
        [View]
        public decimal Month2 { get; set; }

        /// <summary>
        /// Trial Balance at end of third month
        /// </summary>
        public decimal Month3TB { get; set; }

        /// <summary>
        /// Transactions for third month
        /// </summary>
        [View]
        public decimal Month3Transactions { get; set; }

        /// <summary>
        /// Adjustments for third month
        /// </summary>
        [View]
        public decimal Month3Adjustments { get; set; }

        /// <summary>
        /// Movement in third month (Month3TB - Month2TB)
        /// </summary>
        [View]
        public decimal Month3 { get; set; }

        /// <summary>
        /// Trial Balance at end of fourth month
        /// </summary>
        public decimal Month4TB { get; set; }

        /// <summary>
        /// Transactions for fourth month
        /// </summary>
        [View]
        public decimal Month4Transactions { get; set; }

        /// <summary>
        /// Adjustments for fourth month
        /// </summary>
        [View]
        public decimal Month4Adjustments { get; set; }

        /// <summary>
        /// Movement in fourth month (Month4TB - Month3TB)
        /// </summary>
        [View]
        public decimal Month4 { get; set; }

        /// <summary>
        /// Trial Balance at end of fifth month
        /// </summary>
        public decimal Month5TB { get; set; }

        /// <summary>
        /// Transactions for fifth month
        /// </summary>
        [View]
        public decimal Month5Transactions { get; set; }

        /// <summary>
        /// Adjustments for fifth month
        /// </summary>
        [View]
        public decimal Month5Adjustments { get; set; }

        /// <summary>
        /// Movement in fifth month (Month5TB - Month4TB)
        /// </summary>
        [View]
        public decimal Month5 { get; set; }

        /// <summary>
        /// Trial Balance at end of sixth month
        /// </summary>
        public decimal Month6TB { get; set; }

        /// <summary>
        /// Transactions for sixth month
        /// </summary>
        [View]
        public decimal Month6Transactions { get; set; }

        /// <summary>
        /// Adjustments for sixth month
        /// </summary>
        [View]
        public decimal Month6Adjustments { get; set; }

        /// <summary>
        /// Movement in sixth month (Month6TB - Month5TB)
        /// </summary>
        [View]
        public decimal Month6 { get; set; }

        /// <summary>
        /// Trial Balance at end of seventh month
        /// </summary>
        public decimal Month7TB { get; set; }

        /// <summary>
        /// Transactions for seventh month
        /// </summary>
        [View]
        public decimal Month7Transactions { get; set; }

        /// <summary>
        /// Adjustments for seventh month
        /// </summary>
        [View]
        public decimal Month7Adjustments { get; set; }

        /// <summary>
        /// Movement in seventh month (Month7TB - Month6TB)
        /// </summary>
        [View]
        public decimal Month7 { get; set; }

        /// <summary>
        /// Trial Balance at end of eighth month
        /// </summary>
        public decimal Month8TB { get; set; }

        /// <summary>
        /// Transactions for eighth month
        /// </summary>
        [View]
        public decimal Month8Transactions { get; set; }

        /// <summary>
        /// Adjustments for eighth month
        /// </summary>
        [View]
        public decimal Month8Adjustments { get; set; }

        /// <summary>
        /// Movement in eighth month (Month8TB - Month7TB)
        /// </summary>
        [View]
        public decimal Month8 { get; set; }

        /// <summary>
        /// Trial Balance at end of ninth month
        /// </summary>
        public decimal Month9TB { get; set; }

        /// <summary>
        /// Transactions for ninth month
        /// </summary>
        [View]
        public decimal Month9Transactions { get; set; }

        /// <summary>
        /// Adjustments for ninth month
        /// </summary>
        [View]
        public decimal Month9Adjustments { get; set; }

        /// <summary>
        /// Movement in ninth month (Month9TB - Month8TB)
        /// </summary>
        [View]
        public decimal Month9 { get; set; }

        /// <summary>
        /// Trial Balance at end of tenth month
        /// </summary>
        public decimal Month10TB { get; set; }

        /// <summary>
        /// Transactions for tenth month
        /// </summary>
        [View]
        public decimal Month10Transactions { get; set; }

        /// <summary>
        /// Adjustments for tenth month
        /// </summary>
        [View]
        public decimal Month10Adjustments { get; set; }

        /// <summary>
        /// Movement in tenth month (Month10TB - Month9TB)
        /// </summary>
        [View]
        public decimal Month10 { get; set; }

        /// <summary>
        /// Trial Balance at end of eleventh month
        /// </summary>
        public decimal Month11TB { get; set; }

        /// <summary>
        /// Transactions for eleventh month
        /// </summary>
        [View]
        public decimal Month11Transactions { get; set; }

        /// <summary>
        /// Adjustments for eleventh month
        /// </summary>
        [View]
        public decimal Month11Adjustments { get; set; }

        /// <summary>
        /// Movement in eleventh month (Month11TB - Month10TB)
        /// </summary>
        [View]
        public decimal Month11 { get; set; }

        /// <summary>
        /// Trial Balance at end of twelfth month
        /// </summary>
        public decimal Month12TB { get; set; }

        /// <summary>
        /// Transactions for twelfth month
        /// </summary>
        [View]
        public decimal Month12Transactions { get; set; }

        /// <summary>
        /// Adjustments for twelfth month
        /// </summary>
        [View]
        public decimal Month12Adjustments { get; set; }

        /// <summary>
        /// Movement in twelfth month (Month12TB - Month11TB)
        /// </summary>
        [View]
        public decimal Month12 { get; set; }

        /// <summary>
        /// Thirteenth month movement
        /// </summary>
        public decimal Month13 { get; set; }

        /// <summary>
        /// Budget for first month
        /// </summary>
        public decimal Month1Budget { get; set; }

        /// <summary>
        /// Budget for second month
        /// </summary>
        public decimal Month2Budget { get; set; }

        /// <summary>
        /// Budget for third month
        /// </summary>
        public decimal Month3Budget { get; set; }

        /// <summary>
        /// Budget for fourth month
        /// </summary>
        public decimal Month4Budget { get; set; }

        /// <summary>
        /// Budget for fifth month
        /// </summary>
        public decimal Month5Budget { get; set; }

        /// <summary>
        /// Budget for sixth month
        /// </summary>
        public decimal Month6Budget { get; set; }

        /// <summary>
        /// Budget for seventh month
        /// </summary>
        public decimal Month7Budget { get; set; }

        /// <summary>
        /// Budget for eighth month
        /// </summary>
        public decimal Month8Budget { get; set; }

        /// <summary>
        /// Budget for ninth month
        /// </summary>
        public decimal Month9Budget { get; set; }

        /// <summary>
        /// Budget for tenth month
        /// </summary>
        public decimal Month10Budget { get; set; }

        /// <summary>
        /// Budget for eleventh month
        /// </summary>
        public decimal Month11Budget { get; set; }

        /// <summary>
        /// Budget for twelfth month
        /// </summary>
        public decimal Month12Budget { get; set; }

        /// <summary>
        /// Thirteenth month budget
        /// </summary>
        public decimal Month13Budget { get; set; }

        /// <summary>
        /// Transactions for entire year
        /// </summary>
        [View]
        public decimal Transactions { get; set; }

        /// <summary>
        /// Adjustments for entire year
        /// </summary>
        [View]
        public decimal Adjustments { get; set; }

        /// <summary>
        /// Final (annual) TB total
        /// </summary>
        [View]
        public decimal Final { get; set; }

        /// <summary>
        /// Interim TB total
        /// </summary>
        public decimal Interim { get; set; }

        /// <summary>
        /// Annual budget total
        /// </summary>
        [View]
        public decimal Budget { get; set; }

        /// <summary>
        /// Year that this balance year applies to
        /// </summary>
        public int BalanceYear { get; set; }

        /// <summary>
        /// Prior year TB total
        /// </summary>
        [View]
        public decimal Prior { get; set; }

        /// <summary>
        /// Prior year interim total
        /// </summary>
        [View]
        public decimal PriorInterim { get; set; }

        /// <summary>
        /// Prior year annual budget total
        /// </summary>
        [View]
        public decimal PriorBudget { get; set; }

        /// <summary>
        /// Two years prior TB total
        /// </summary>
        [View]
        public decimal Prior2 { get; set; }

        /// <summary>
        /// Two years prior annual budget total
        /// </summary>
        [View]
        public decimal Prior2Budget { get; set; }

        /// <summary>
        /// Three years prior TB total
        /// </summary>
        [View]
        public decimal Prior3 { get; set; }

        /// <summary>
        /// Three years prior annual budget total
        /// </summary>
        [View]
        public decimal Prior3Budget { get; set; }

        /// <summary>
        /// Four years prior TB total
        /// </summary>
        [View]
        public decimal Prior4 { get; set; }

        /// <summary>
        /// Four years prior annual budget total
        /// </summary>
        [View]
        public decimal Prior4Budget { get; set; }

        /// <summary>
        /// Five years prior TB total
        /// </summary>
        [View]
        public decimal Prior5 { get; set; }

        /// <summary>
        /// Five years prior annual budget total
        /// </summary>
        [View]
        public decimal Prior5Budget { get; set; }

        /// <summary>
        /// Seq of comparative balance record
        /// </summary>
        public int PreviousSeq { get; set; }

        /// <summary>
        /// Two years prior interim total
        /// </summary>
        [View]
        public decimal Prior2Interim { get; set; }

        /// <summary>
        /// Three years prior interim total
        /// </summary>
        [View]
        public decimal Prior3Interim { get; set; }

        /// <summary>
        /// Four years prior interim total
        /// </summary>
        [View]
        public decimal Prior4Interim { get; set; }

        /// <summary>
        /// Five years prior interim total
        /// </summary>
        [View]
        public decimal Prior5Interim { get; set; }

        /// <summary>
        /// Contents of the Note field
        /// </summary>
        public string Note { get; set; }

        /// <summary>
        /// Prior year closing balance
        /// </summary>
        [View]
        public decimal PriorOpening { get; set; }

        /// <summary>
        /// Prior year adjustments
        /// </summary>
        [View]
        public decimal PriorAdjustments { get; set; }

        /// <summary>
        /// Two years prior closing balance
        /// </summary>
        [View]
        public decimal PriorOpening2 { get; set; }

        /// <summary>
        /// Two years prior adjustments
        /// </summary>
        [View]
        public decimal PriorAdjustments2 { get; set; }

        /// <summary>
        /// Three years prior closing balance
        /// </summary>
        [View]
        public decimal PriorOpening3 { get; set; }

        /// <summary>
        /// Three years prior adjustments
        /// </summary>
        [View]
        public decimal PriorAdjustments3 { get; set; }

        /// <summary>
        /// Four years prior closing balance
        /// </summary>
        [View]
        public decimal PriorOpening4 { get; set; }

        /// <summary>
        /// Four years prior adjustments
        /// </summary>
        [View]
        public decimal PriorAdjustments4 { get; set; }

        /// <summary>
        /// Five years prior closing balance
        /// </summary>
        [View]
        public decimal PriorOpening5 { get; set; }

        /// <summary>
        /// Five years prior adjustments
        /// </summary>
        [View]
        public decimal PriorAdjustments5 { get; set; }

        /// <summary>
        /// Seq of first tick mark associated with this account
        /// </summary>
        public int TickMarkSeq { get; set; }

        /// <summary>
        /// Seq of second tick mark associated with this account
        /// </summary>
        public int TickMark2Seq { get; set; }

        /// <summary>
        /// Prior TB for the first month
        /// </summary>
        [View]
        public decimal PriorMonth1 { get; set; }

        /// <summary>
        /// Prior TB for the second month
        /// </summary>
        [View]
        public decimal PriorMonth2 { get; set; }

        /// <summary>
        /// Prior TB for the third month
        /// </summary>
        [View]
        public decimal PriorMonth3 { get; set; }

        /// <summary>
        /// Prior TB for the fourth month
        /// </summary>
        [View]
        public decimal PriorMonth4 { get; set; }

        /// <summary>
        /// Prior TB for the fifth month
        /// </summary>
        [View]
        public decimal PriorMonth5 { get; set; }

        /// <summary>
        /// Prior TB for the sixth month
        /// </summary>
        [View]
        public decimal PriorMonth6 { get; set; }

        /// <summary>
        /// Prior TB for the seventh month
        /// </summary>
        [View]
        public decimal PriorMonth7 { get; set; }

        /// <summary>
        /// Prior TB for the eighth month
        /// </summary>
        [View]
        public decimal PriorMonth8 { get; set; }

        /// <summary>
        /// Prior TB for the ninth month
        /// </summary>
        [View]
        public decimal PriorMonth9 { get; set; }

        /// <summary>
        /// Prior TB for the tenth month
        /// </summary>
        [View]
        public decimal PriorMonth10 { get; set; }

        /// <summary>
        /// Prior TB for the eleventh month
        /// </summary>
        [View]
        public decimal PriorMonth11 { get; set; }

        /// <summary>
        /// Prior TB for the twelfth month
        /// </summary>
        [View]
        public decimal PriorMonth12 { get; set; }

        /// <summary>
        /// Prior TB for the thirteenth month
        /// </summary>
        [View]
        public decimal PriorMonth13 { get; set; }

        /// <summary>
        /// Prior year budget amount for the first month
        /// </summary>
        [View]
        public decimal PriorMonth1Budget { get; set; }

        /// <summary>
        /// Prior year budget amount for the second month
        /// </summary>
        [View]
        public decimal PriorMonth2Budget { get; set; }

        /// <summary>
        /// Prior year budget amount for the third month
        /// </summary>
        [View]
        public decimal PriorMonth3Budget { get; set; }

        /// <summary>
        /// Prior year budget amount for the fourth month
        /// </summary>
        [View]
        public decimal PriorMonth4Budget { get; set; }

        /// <summary>
        /// Prior year budget amount for the fifth month
        /// </summary>
        [View]
        public decimal PriorMonth5Budget { get; set; }

        /// <summary>
        /// Prior year budget amount for the sixth month
        /// </summary>
        [View]
        public decimal PriorMonth6Budget { get; set; }

        /// <summary>
        /// Prior year budget amount for the seventh month
        /// </summary>
        [View]
        public decimal PriorMonth7Budget { get; set; }

        /// <summary>
        /// Prior year budget amount for the eighth month
        /// </summary>
        [View]
        public decimal PriorMonth8Budget { get; set; }

        /// <summary>
        /// Prior year budget amount for the ninth month
        /// </summary>
        [View]
        public decimal PriorMonth9Budget { get; set; }

        /// <summary>
        /// Prior year budget amount for the tenth month
        /// </summary>
        [View]
        public decimal PriorMonth10Budget { get; set; }

        /// <summary>
        /// Prior year budget amount for the eleventh month
        /// </summary>
        [View]
        public decimal PriorMonth11Budget { get; set; }

        /// <summary>
        /// Prior year budget amount for the twelfth month
        /// </summary>
        [View]
        public decimal PriorMonth12Budget { get; set; }

        /// <summary>
        /// Prior year budget amount for the thirteenth month
        /// </summary>
        [View]
        public decimal PriorMonth13Budget { get; set; }

        /// <summary>
        /// Reference associated with Trial Balance / Opening Balance value
        /// </summary>
        public string OpeningReference { get; set; }

        /// <summary>
        /// Reference associated with Adjustments value
        /// </summary>
        public string AdjustmentsReference { get; set; }

        /// <summary>
        /// Segment0Id
        /// </summary>
        public int Segment0Id { get; set; }

        /// <summary>
        /// Segment1Id - corresponds to Segment1Seq of the tb_taxlink record
        /// </summary>
        public int Segment1Id { get; set; }

        /// <summary>
        /// Segment2Id - corresponds to Segment2Seq of the tb_taxlink record
        /// </summary>
        public int Segment2Id { get; set; }

        /// <summary>
        /// Segment3Id - corresponds to Segment3Seq of the tb_taxlink record
        /// </summary>
        public int Segment3Id { get; set; }

        /// <summary>
        /// Segment4Id - corresponds to Segment4Seq of the tb_taxlink record
        /// </summary>
        public int Segment4Id { get; set; }

        /// <summary>
        /// Segment5Id - corresponds to Segment5Seq of the tb_taxlink record
        /// </summary>
        public int Segment5Id { get; set; }

        /// <summary>
        /// Segment6Id
        /// </summary>
        public int Segment6Id { get; set; }

        /// <summary>
        /// Segment7Id
        /// </summary>
        public int Segment7Id { get; set; }

        /// <summary>
        /// Segment8Id
        /// </summary>
        public int Segment8Id { get; set; }

        /// <summary>
        /// Segment9Id
        /// </summary>
        public int Segment9Id { get; set; }

        /// <summary>
        /// Branch Id
        /// </summary>
        public int BranchId { get; set; }

        /// <summary>
        /// Difference field for imports
        /// </summary>
        [View]
        public decimal Difference { get; set; }

        /// <summary>
        /// Default constructor
        /// </summary>
        public TrialBalanceItem()
        {
        }

        /// <summary>
        /// Constructor for a TrialBalanceItem instance in the trial balance import user interface
        /// </summary>
        /// <param name="bLinkExists">Flag to indicate that the account number has a tax link</param>
        /// <param name="importIntoField">Name of month to import into</param>
        /// <param name="SelectedTaxYear">Tax Year to import into</param>
        /// <param name="sAccountNumber">Account number</param>
        /// <param name="sAccountName">Account name</param>
        /// <param name="mapNumber">Map name</param>
        /// <param name="dOpeningBalanceMonth1">First month's balance to include in this item</param>
        /// <param name="dOpeningBalanceMonth2">Second month's balance to include in this item</param>
        /// <param name="dOpeningBalanceMonth3">Third month's balance to include in this item</param>
        /// <param name="dOpeningBalanceMonth4">Fourth month's balance to include in this item</param>
        /// <param name="dOpeningBalanceMonth5">Fifth month's balance to include in this item</param>
        /// <param name="dOpeningBalanceMonth6">Sixth month's balance to include in this item</param>
        /// <param name="dOpeningBalanceMonth7">Seventh month's balance to include in this item</param>
        /// <param name="dOpeningBalanceMonth8">Eighth month's balance to include in this item</param>
        /// <param name="dOpeningBalanceMonth9">Ninth month's balance to include in this item</param>
        /// <param name="dOpeningBalanceMonth10">Tenth month's balance to include in this item</param>
        /// <param name="dOpeningBalanceMonth11">Eleventh month's balance to include in this item</param>
        /// <param name="dOpeningBalanceMonth12">Twelfth month's balance to include in this item</param>
        public TrialBalanceItem(
            bool bLinkExists,
            string importIntoField,
            int SelectedTaxYear,
            string sAccountNumber,
            string sAccountName,
            string mapNumber,
            decimal dOpeningBalanceMonth1,
            decimal dOpeningBalanceMonth2,
            decimal dOpeningBalanceMonth3,
            decimal dOpeningBalanceMonth4,
            decimal dOpeningBalanceMonth5,
            decimal dOpeningBalanceMonth6,
            decimal dOpeningBalanceMonth7,
            decimal dOpeningBalanceMonth8,
            decimal dOpeningBalanceMonth9,
            decimal dOpeningBalanceMonth10,
            decimal dOpeningBalanceMonth11,
            decimal dOpeningBalanceMonth12
        )
        {
            // Name, AccountNo and TaxYear are taken as given, with no trimming or null check.
            // Every other property keeps its default, so the derived movements, transactions,
            // adjustments and prior-year figures all start at zero.
            Name = sAccountName;
            AccountNo = sAccountNumber;
            TaxYear = SelectedTaxYear;

            // MapNo is copied only when the account has a tax link. Without one it stays null,
            // whatever mapNumber holds, so a map number supplied for an unlinked account is
            // dropped.
            if (bLinkExists)
            {
                MapNo = mapNumber;
            }

            // This picks the one field that receives dOpeningBalanceMonth1. Matching is exact and
            // case-sensitive. A name not listed here, including null, "Month13", or any Prior
            // field, leaves every balance at its default of zero without raising an error, so the
            // caller must pass one of these exact property names.
            switch (importIntoField)
            {
                // In this constructor the first month's value is the one used for every
                // single-field target, even OpeningBalance, Budget and Interim. So a caller
                // importing an annual figure must place it in dOpeningBalanceMonth1.
                case "OpeningBalance": { OpeningBalance = dOpeningBalanceMonth1; break; }
                case "Month1TB": { Month1TB = dOpeningBalanceMonth1; break; }
                case "Month2TB": { Month2TB = dOpeningBalanceMonth1; break; }
                case "Month3TB": { Month3TB = dOpeningBalanceMonth1; break; }
                case "Month4TB": { Month4TB = dOpeningBalanceMonth1; break; }
                case "Month5TB": { Month5TB = dOpeningBalanceMonth1; break; }
                case "Month6TB": { Month6TB = dOpeningBalanceMonth1; break; }
                case "Month7TB": { Month7TB = dOpeningBalanceMonth1; break; }
                case "Month8TB": { Month8TB = dOpeningBalanceMonth1; break; }
                case "Month9TB": { Month9TB = dOpeningBalanceMonth1; break; }
                case "Month10TB": { Month10TB = dOpeningBalanceMonth1; break; }
                case "Month11TB": { Month11TB = dOpeningBalanceMonth1; break; }
                case "Month12TB": { Month12TB = dOpeningBalanceMonth1; break; }
                case "Budget": { Budget = dOpeningBalanceMonth1; break; }
                case "Month1Budget": { Month1Budget = dOpeningBalanceMonth1; break; }
                case "Month2Budget": { Month2Budget = dOpeningBalanceMonth1; break; }
                case "Month3Budget": { Month3Budget = dOpeningBalanceMonth1; break; }
                case "Month4Budget": { Month4Budget = dOpeningBalanceMonth1; break; }
                case "Month5Budget": { Month5Budget = dOpeningBalanceMonth1; break; }
                case "Month6Budget": { Month6Budget = dOpeningBalanceMonth1; break; }
                case "Month7Budget": { Month7Budget = dOpeningBalanceMonth1; break; }
                case "Month8Budget": { Month8Budget = dOpeningBalanceMonth1; break; }
                case "Month9Budget": { Month9Budget = dOpeningBalanceMonth1; break; }
                case "Month10Budget": { Month10Budget = dOpeningBalanceMonth1; break; }
                case "Month11Budget": { Month11Budget = dOpeningBalanceMonth1; break; }
                case "Month12Budget": { Month12Budget = dOpeningBalanceMonth1; break; }
                case "Interim": { Interim = dOpeningBalanceMonth1; break; }
            }

            // When the target is "Month1TB", the switch above has already put the first value into
            // Month1TB, and this block spreads the remaining eleven values across Month2TB to
            // Month12TB. A single call can therefore load a whole year of month-end balances, with
            // dOpeningBalanceMonth1 going to month 1 and dOpeningBalanceMonth12 going to month 12.
            // For every other target name, only the first value is used and the other eleven
            // arguments are ignored.
            if (importIntoField == "Month1TB")
            {
                Month2TB = dOpeningBalanceMonth2;
                Month3TB = dOpeningBalanceMonth3;
                Month4TB = dOpeningBalanceMonth4;
                Month5TB = dOpeningBalanceMonth5;
                Month6TB = dOpeningBalanceMonth6;
                Month7TB = dOpeningBalanceMonth7;
                Month8TB = dOpeningBalanceMonth8;
                Month9TB = dOpeningBalanceMonth9;
                Month10TB = dOpeningBalanceMonth10;
                Month11TB = dOpeningBalanceMonth11;
                Month12TB = dOpeningBalanceMonth12;
            }
            else if (importIntoField == "Month1Budget")
            {
                Month2Budget = dOpeningBalanceMonth2;
                Month3Budget = dOpeningBalanceMonth3;
                Month4Budget = dOpeningBalanceMonth4;
                Month5Budget = dOpeningBalanceMonth5;
                Month6Budget = dOpeningBalanceMonth6;
                Month7Budget = dOpeningBalanceMonth7;
                Month8Budget = dOpeningBalanceMonth8;
                Month9Budget = dOpeningBalanceMonth9;
                Month10Budget = dOpeningBalanceMonth10;
                Month11Budget = dOpeningBalanceMonth11;
                Month12Budget = dOpeningBalanceMonth12;
            }
        }

        /// <summary>
        /// Constructor for a TrialBalanceItem instance in the trial balance share and effective holding import user interfaces
        /// </summary>
        /// <param name="bLinkExists">Flag to indicate that the account number has a tax link</param>
        /// <param name="SelectedTaxYear">Tax Year to import into</param>
        /// <param name="sAccountNumber">Account number</param>
        /// <param name="sAccountName">Account name</param>
        /// <param name="mapNumber">Map name</param>
        /// <param name="dOpeningBalance">Opening balance</param>
        /// <param name="dOpeningBalanceMonth1">First month's balance to include in this item</param>
        /// <param name="dOpeningBalanceMonth2">Second month's balance to include in this item</param>
        /// <param name="dOpeningBalanceMonth3">Third month's balance to include in this item</param>
        /// <param name="dOpeningBalanceMonth4">Fourth month's balance to include in this item</param>
        /// <param name="dOpeningBalanceMonth5">Fifth month's balance to include in this item</param>
        /// <param name="dOpeningBalanceMonth6">Sixth month's balance to include in this item</param>
        /// <param name="dOpeningBalanceMonth7">Seventh month's balance to include in this item</param>
        /// <param name="dOpeningBalanceMonth8">Eighth month's balance to include in this item</param>
        /// <param name="dOpeningBalanceMonth9">Ninth month's balance to include in this item</param>
        /// <param name="dOpeningBalanceMonth10">Tenth month's balance to include in this item</param>
        /// <param name="dOpeningBalanceMonth11">Eleventh month's balance to include in this item</param>
        /// <param name="dOpeningBalanceMonth12">Twelfth month's balance to include in this item</param>
        public TrialBalanceItem(
            bool bLinkExists,
            int SelectedTaxYear,
            string sAccountNumber,
            string sAccountName,
            string mapNumber,
            decimal dOpeningBalance,
            decimal dOpeningBalanceMonth1,
            decimal dOpeningBalanceMonth2,
            decimal dOpeningBalanceMonth3,
            decimal dOpeningBalanceMonth4,
            decimal dOpeningBalanceMonth5,
            decimal dOpeningBalanceMonth6,
            decimal dOpeningBalanceMonth7,
            decimal dOpeningBalanceMonth8,
            decimal dOpeningBalanceMonth9,
            decimal dOpeningBalanceMonth10,
            decimal dOpeningBalanceMonth11,
            decimal dOpeningBalanceMonth12
        ) {
            // Only identity fields and TB balances are filled. The movement fields such as Month1
            // and Month2, and the [View] totals, are not derived from these balances in this
            // constructor.
            Name = sAccountName;
            AccountNo = sAccountNumber;
            TaxYear = SelectedTaxYear;

            // MapNo is set only for accounts with a tax link. It is null otherwise.
            if (bLinkExists) {
                MapNo = mapNumber;
            }

            // Unlike the field-targeted constructors, this one always writes the opening balance
            // and all twelve month-end balances together. A zero argument overwrites that month
            // with zero rather than leaving it untouched, so share and effective holding imports
            // replace the whole year.
            OpeningBalance = dOpeningBalance;
            // The month arguments map one-to-one and in order to the month-end TB fields. Budget,
            // Interim and Month13 are never set here and stay at zero.
            Month1TB = dOpeningBalanceMonth1;
            Month2TB = dOpeningBalanceMonth2;
            Month3TB = dOpeningBalanceMonth3;
            Month4TB = dOpeningBalanceMonth4;
            Month5TB = dOpeningBalanceMonth5;
            Month6TB = dOpeningBalanceMonth6;
            Month7TB = dOpeningBalanceMonth7;
            Month8TB = dOpeningBalanceMonth8;
            Month9TB = dOpeningBalanceMonth9;
            Month10TB = dOpeningBalanceMonth10;
            Month11TB = dOpeningBalanceMonth11;
            Month12TB = dOpeningBalanceMonth12;
        }

        /// <summary>
        /// Constructor for one month import user interface
        /// </summary>
        /// <param name="bLinkExists">Flag to indicate that the account number has a tax link</param>
        /// <param name="importIntoField">Name of month to import into</param>
        /// <param name="SelectedTaxYear">Tax Year</param>
        /// <param name="sAccountNumber">Account number</param>
        /// <param name="sAccountName">Account name</param>
        /// <param name="mapNumber">Map name</param>
        /// <param name="dOpeningBalance">Balance to import into the named field</param>
        public TrialBalanceItem(
            bool bLinkExists,
            string importIntoField,
            int SelectedTaxYear,
            string sAccountNumber,
            string sAccountName,
            string mapNumber,
            decimal dOpeningBalance
        ) {
            // Identity fields are copied as given. Everything other than the single targeted
            // balance keeps its default value.
            Name = sAccountName;
            AccountNo = sAccountNumber;
            TaxYear = SelectedTaxYear;

            // A map number is kept only when a tax link exists. Otherwise MapNo remains null.
            if (bLinkExists)
            {
                MapNo = mapNumber;
            }

            // Exactly one field receives the value, matched case-sensitively against these
            // property names. An unrecognised or null name leaves all balances at zero without any
            // error. Unlike the twelve-month constructor, "Month1TB" and "Month1Budget" fill only
            // month 1 here, because there are no further values to spread.
            switch (importIntoField)
            {
                // The same list of target names as the twelve-month import is accepted, so both
                // one-field entry points write to the same set of fields. Adding a new target
                // means updating both switches.
                case "OpeningBalance": { OpeningBalance = dOpeningBalance; break; }
                case "Month1TB": { Month1TB = dOpeningBalance; break; }
                case "Month2TB": { Month2TB = dOpeningBalance; break; }
                case "Month3TB": { Month3TB = dOpeningBalance; break; }
                case "Month4TB": { Month4TB = dOpeningBalance; break; }
                case "Month5TB": { Month5TB = dOpeningBalance; break; }
                case "Month6TB": { Month6TB = dOpeningBalance; break; }
                case "Month7TB": { Month7TB = dOpeningBalance; break; }
                case "Month8TB": { Month8TB = dOpeningBalance; break; }
                case "Month9TB": { Month9TB = dOpeningBalance; break; }
                case "Month10TB": { Month10TB = dOpeningBalance; break; }
                case "Month11TB": { Month11TB = dOpeningBalance; break; }
                case "Month12TB": { Month12TB = dOpeningBalance; break; }
                case "Budget": { Budget = dOpeningBalance; break; }
                case "Month1Budget": { Month1Budget = dOpeningBalance; break; }
                case "Month2Budget": { Month2Budget = dOpeningBalance; break; }
                case "Month3Budget": { Month3Budget = dOpeningBalance; break; }
                case "Month4Budget": { Month4Budget = dOpeningBalance; break; }
                case "Month5Budget": { Month5Budget = dOpeningBalance; break; }
                case "Month6Budget": { Month6Budget = dOpeningBalance; break; }
                case "Month7Budget": { Month7Budget = dOpeningBalance; break; }
                case "Month8Budget": { Month8Budget = dOpeningBalance; break; }
                case "Month9Budget": { Month9Budget = dOpeningBalance; break; }
                case "Month10Budget": { Month10Budget = dOpeningBalance; break; }
                case "Month11Budget": { Month11Budget = dOpeningBalance; break; }
                case "Month12Budget": { Month12Budget = dOpeningBalance; break; }
                case "Interim": { Interim = dOpeningBalance; break; }
            }
        }
    }
}
