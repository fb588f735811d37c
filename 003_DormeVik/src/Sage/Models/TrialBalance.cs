/*
 * Data contract for one trial balance line: the account name, number, type id and id, a date, and
 * debit and credit amounts stored as decimals.
 */
using System;
using RestSharp;
using System.Runtime.Serialization;

namespace DormeVik.Sage.Models
{
    [DataContract]
    public class TrialBalance
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string AccountNumber { get; set; }

        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public decimal Debit { get; set; }

        [DataMember]
        public decimal Credit { get; set; }

        [DataMember]
        public int AccountTypeId { get; set; }

        [DataMember]
        public int AccountId { get; set; }
    }
}
