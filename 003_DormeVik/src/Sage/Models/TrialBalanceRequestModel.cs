/*
 * Request parameters for a trial balance, with the dates as plain strings.
 * DisplayReportingGroupDetail has no DataMember, so serializers that honour DataContract leave it
 * out.
 */
using RestSharp;
using System.Runtime.Serialization;

namespace DormeVik.Sage.Models
{
    [DataContract]
    public class TrialBalanceRequestModel
    {
        [DataMember]
        public string FromDate { get; set; }

        [DataMember]
        public string ToDate { get; set; }

        [DataMember]
        public bool ShowMovement { get; set; }

        public bool DisplayReportingGroupDetail { get; set; }

        [DataMember]
        public bool Comparative { get; set; }
    }
}
