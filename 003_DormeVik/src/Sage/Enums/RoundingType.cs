namespace DormeVik.Sage.Enums
{
    /// <summary>
    /// How the accounting service's company rounds amounts to RoundingValue, sent as its number
    /// </summary>
    public enum RoundingType
    {
        None = 0,
        Up = 1,
        Down = 2,
        ToNearest = 3
    }
}
