/*
 * Holds a serializable bank account category: an identifier and a required, non-blank description
 * of at most 100 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace DormeVik.Sage.Models
{
  [DataContract]
  public class BankAccountCategory
  {
    [DataMember] public int ID { get; set; }

    [DataMember]
    [Required(AllowEmptyStrings = false, ErrorMessage = "Description is Required.")]
    [StringLength(100, ErrorMessage = "Description cannot be more than 100 characters.")]
    public string Description { get; set; }
  }
}
