/*
 * Holds an account category as a serializable data contract, where only Description carries
 * validation rules.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace DormeVik.Sage.Models
{
  [DataContract]
  public class AccountCategory
  {
    [DataMember] public int ID { get; set; }
    [DataMember]
    [Required(AllowEmptyStrings = false, ErrorMessage = "Description is Required.")]
    [StringLength(100, ErrorMessage = "Description cannot be more than 100 characters.")]
    public string Description { get; set; }

    /// <summary>
    /// Has no validation attributes, so null or any length passes.
    /// </summary>
    [DataMember] public string Comment { get; set; }
  }
}
