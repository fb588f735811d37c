/*
 * Trial balance report grouping: None at 0, by Link, or by Lead.
 */
namespace CyraTor.Enums
{
    public enum TrialBalanceReportGroupBy
    {
        None = 0,
        Link = 1,
        Lead = 2
    }
}
