namespace DormeVik.Classes
{
    /// <summary>
    /// The XBRL statements that are tagged from whole sheets (see XBRLTools.GetAutoMappedSheets);
    /// each name is the tag the statement carries.
    /// </summary>
    public enum XBRLAutoMapTagsEnum
    {
        DisclosureOfDirectorsReportExplanatory,
        DisclosureOfDirectorsResponsibilityExplanatory,
        DisclosureOfNotesAndOtherExplanatoryInformationExplanatory,
        DisclosureOfSummaryOfSignificantAccountingPoliciesExplanatory,
        StatementOfCashFlowsExplanatory,
        StatementOfChangesInEquityExplanatory,
        StatementOfComprehensiveIncomeExplanatory,
        StatementOfFinancialPositionExplanatory
    }

    /// <summary>
    /// The result a named range gets when a tag is mapped to it.
    /// </summary>
    public enum XBRLTaggingEnum
    {
        Tagged
    }
}
