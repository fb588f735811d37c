/*
 * Data contract for a customer record that carries DataAnnotations rules: the name is required,
 * text lengths are capped and the email must have a valid shape. These rules apply only when
 * validation runs on the model, and neither JSON serializer checks them.
 */
using DormeVik.Sage.Validation;
using RestSharp;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace DormeVik.Sage.Models
{
    [DataContract]
    public class Customer
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        [Required(AllowEmptyStrings = false, ErrorMessage = "Customer Name is Required.")]
        [StringLength(100, ErrorMessage = "Customer Name cannot be more than 100 characters.")]
        public string Name { get; set; }

        /// <summary>
        /// Category is an object, so the JSON must supply it as a nested object with ID and
        /// Description.
        /// </summary>
        [DataMember]
        public CustomerCategory Category { get; set; }

        [DataMember]
        [StringLength(30, ErrorMessage = "Tax Reference cannot be more than 30 characters.")]
        public string TaxReference { get; set; }

        [DataMember]
        [StringLength(100, ErrorMessage = "Contact Name cannot be more than 100 characters.")]
        public string ContactName { get; set; }

        [DataMember]
        [StringLength(30, ErrorMessage = "Telephone Number cannot be more than 30 characters.")]
        public string Telephone { get; set; }

        [DataMember]
        [StringLength(30, ErrorMessage = "Fax Number cannot be more than 30 characters.")]
        public string Fax { get; set; }

        [DataMember]
        [StringLength(30, ErrorMessage = "Mobile Number cannot be more than 30 characters.")]
        public string Mobile { get; set; }

        [DataMember]
        [StringLength(100, ErrorMessage = "Email Address cannot be more than 100 characters.")]
        [RegularExpression(@"[A-Za-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[A-Za-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[A-Za-z0-9](?:[A-Za-z0-9-]*[A-Za-z0-9])?\.)+[A-Za-z0-9](?:[A-Za-z0-9-]*[A-Za-z0-9])?", ErrorMessage = "Valid Email Address is Required.")]
        public string Email { get; set; }

        [DataMember]
        [StringLength(100, ErrorMessage = "Web Site Address cannot be more than 100 characters.")]
        public string WebAddress { get; set; }

        /// <summary>
        /// Active, Balance, CreditLimit and CommunicationMethod carry no validation attributes, so
        /// any value passes validation.
        /// </summary>
        [DataMember]
        public bool Active { get; set; }

        [DataMember]
        public decimal Balance { get; set; }

        [DataMember]
        public decimal CreditLimit { get; set; }

        [DataMember]
        public int CommunicationMethod { get; set; }

        [DataMember]
        [StringLength(100, ErrorMessage = "Each Postal Address Line cannot be more than 100 characters.")]
        public string PostalAddress01 { get; set; }

        [DataMember]
        [StringLength(100, ErrorMessage = "Each Postal Address Line cannot be more than 100 characters.")]
        public string PostalAddress02 { get; set; }

        [DataMember]
        [StringLength(100, ErrorMessage = "Each Postal Address Line cannot be more than 100 characters.")]
        public string PostalAddress03 { get; set; }

        [DataMember]
        [StringLength(100, ErrorMessage = "Each Postal Address Line cannot be more than 100 characters.")]
        public string PostalAddress04 { get; set; }

        [DataMember]
        [StringLength(100, ErrorMessage = "Each Postal Address Line cannot be more than 100 characters.")]
        public string PostalAddress05 { get; set; }

        [DataMember]
        [StringLength(100, ErrorMessage = "Each Delivery Address Line cannot be more than 100 characters.")]
        public string DeliveryAddress01 { get; set; }

        [DataMember]
        [StringLength(100, ErrorMessage = "Each Delivery Address Line cannot be more than 100 characters.")]
        public string DeliveryAddress02 { get; set; }

        [DataMember]
        [StringLength(100, ErrorMessage = "Each Delivery Address Line cannot be more than 100 characters.")]
        public string DeliveryAddress03 { get; set; }

        [DataMember]
        [StringLength(100, ErrorMessage = "Each Delivery Address Line cannot be more than 100 characters.")]
        public string DeliveryAddress04 { get; set; }

        [DataMember]
        [StringLength(100, ErrorMessage = "Each Delivery Address Line cannot be more than 100 characters.")]
        public string DeliveryAddress05 { get; set; }
    }
}
