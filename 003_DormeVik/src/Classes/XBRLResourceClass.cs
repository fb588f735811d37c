using System;

namespace DormeVik.Classes
{
    /// <summary>
    /// The context details of one tagged fact: the writer whose hidden resources hold the
    /// context, the member, the disclosure type, the registration number and the period.
    /// </summary>
    public class XBRLResourceClass
    {
        public XBRLWriterClass XBRLWriter { get; set; }
        public EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES ConsolidationDimensionType { get; set; }
        public EnumsClass.XBRL_DISCLOSURE_TYPES DisclosureType { get; set; }
        public bool Consolidation { get; set; }
        public string RegistrationNumber { get; set; }
        public string PeriodType { get; set; }
        public DateTime YearStartDate { get; set; }
        public DateTime YearEndDate { get; set; }

        public XBRLResourceClass(XBRLWriterClass xbrlWriter, EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES consolidationDimensionType,
            EnumsClass.XBRL_DISCLOSURE_TYPES disclosureType, bool consolidation, string registrationNumber, string periodType,
            DateTime yearStartDate, DateTime yearEndDate)
        {
            XBRLWriter = xbrlWriter;
            ConsolidationDimensionType = consolidationDimensionType;
            DisclosureType = disclosureType;
            Consolidation = consolidation;
            RegistrationNumber = registrationNumber;
            PeriodType = periodType;
            YearStartDate = yearStartDate;
            YearEndDate = yearEndDate;
        }
    }
}
