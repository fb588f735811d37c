/*
 * Holds one payment against an account as a serializable data contract, with amounts, a tax type,
 * a bank account link and a reconciliation flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace DormeVik.Sage.Models
{
  [DataContract]
  public class AccountPayment
    {
        [DataMember] public int ID { get; set; }

        /// <summary>
        /// Plain ints with no Required rule, so zero passes validation.
        /// </summary>
        [DataMember] public int AccountId { get; set; }

        [DataMember] public DateTime Date { get; set; }

        /// <summary>
        /// StringLength accepts null, so only a description longer than 100 characters fails
        /// validation.
        /// </summary>
        [DataMember]
        [StringLength(100, ErrorMessage = "Description cannot be more than 100 characters.")]
        public string Description { get; set; }

        [DataMember] public string Reference { get; set; }

        [DataMember] public int TaxTypeId { get; set; }

        [DataMember]
        [StringLength(8000, ErrorMessage = "Comments cannot be more than 8000 characters.")]
        public string Comments { get; set; }

        /// <summary>
        /// Nothing here checks that Total matches Exclusive plus Tax.
        /// </summary>
        [DataMember]
        public decimal Exclusive { get; set; }

        [DataMember]
        public decimal Tax { get; set; }

        [DataMember]
        public decimal Total { get; set; }

        [DataMember]
        public bool Reconciled { get; set; }

        [DataMember]
        public int BankAccountId { get; set; }
    }
}
