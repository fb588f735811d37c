namespace CyraTor.Enums
{
    /// <summary>
    /// None (0) is the default and matches no adjustment type.
    /// </summary>
    public enum AdjustmentType
    {
        None = 0,
        NormalAdjusting = 1,
        Drafting = 2,
        OversAndUnders = 3,
        NotRecorded = 4,
        StandingJournalEntry = 5
    }
}
