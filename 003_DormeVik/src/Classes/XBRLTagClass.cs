namespace DormeVik.Classes
{
    /// <summary>
    /// One element read from a taxonomy schema, before it is written to the XBRLTags table
    /// </summary>
    public class XBRLTagClass
    {
        public string Tag { get; set; }
        public string Label { get; set; }
        public string Type { get; set; }
        public string PeriodType { get; set; }
        public bool Abstract { get; set; }
        public bool Compulsory { get; set; }
        public string OmissionType { get; set; }
    }
}
