/*
 * Data contract for a customer category: a numeric ID and its description.
 */
using RestSharp;
using System.Runtime.Serialization;

namespace DormeVik.Sage.Models
{
    [DataContract]
    public class CustomerCategory
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
