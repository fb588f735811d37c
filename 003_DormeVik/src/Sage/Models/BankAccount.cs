/*
 * Holds a bank account's details, category, flags and balance as a serializable data contract. Its
 * text fields carry length limits that are checked through the validation attributes.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using DranoVex.Views;

namespace DormeVik.Sage.Models
{
  [DataContract]
  public class BankAccount
  {
    [DataMember] public int ID { get; set; }

    /// <summary>
    /// Required with AllowEmptyStrings false rejects null, empty and whitespace-only names.
    /// </summary>
    [DataMember]
    [Required(AllowEmptyStrings = false, ErrorMessage = "Bank Account Name is Required.")]
    [StringLength(100, ErrorMessage = "Bank Account Name cannot be more than 100 characters.")]
    public string Name { get; set; }

    [DataMember]
    [StringLength(50, ErrorMessage = "Bank Name cannot be more than 50 characters.")]
    public string BankName { get; set; }

    /// <summary>
    /// Kept as a string, so leading zeros and separators survive; null passes the length check.
    /// </summary>
    [DataMember]
    [StringLength(50, ErrorMessage = "Account Number cannot be more than 50 characters.")]
    public string AccountNumber { get; set; }

    [DataMember]
    [StringLength(50, ErrorMessage = "Branch Name cannot be more than 50 characters.")]
    public string BranchName { get; set; }

    [DataMember]
    [StringLength(50, ErrorMessage = "Branch Number cannot be more than 50 characters.")]
    public string BranchNumber { get; set; }

    [DataMember] public BankAccountCategory Category { get; set; }
    [DataMember] public bool Active { get; set; }
    /// <summary>
    /// Nothing here limits how many accounts have Default set.
    /// </summary>
    [DataMember] public bool Default { get; set; }

    [DataMember]
    public decimal Balance { get; set; }

    [DataMember]
    [StringLength(4000, ErrorMessage = "Description cannot be more than 4000 characters.")]
    public string Description { get; set; }
  }
}
