namespace CyraTor.Enums
{
    /// <summary>
    /// Numbering starts at 1, so a default value of 0 matches no adjustment type.
    /// </summary>
    public enum AdjustmentType
    {
        NormalAdjusting = 1,
        Drafting = 2,
        OversAndUnders = 3,
        NotRecorded = 4,
        StandingJournalEntry = 5
    }
}
