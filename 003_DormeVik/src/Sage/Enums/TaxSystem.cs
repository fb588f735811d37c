namespace DormeVik.Sage.Enums
{
    /// <summary>
    /// Basis on which the accounting service's company accounts for VAT, sent as its number
    /// </summary>
    public enum TaxSystem
    {
        Invoice = 0,
        Payments = 1
    }
}
