namespace CyraTor.Enums
{
    /// <summary>
    /// Values start at 1, so zero matches no reporting form.
    /// </summary>
    public enum ReportingAs
    {
        I = 1,
        We = 2
    }
}
