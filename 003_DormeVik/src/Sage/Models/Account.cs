/*
 * Holds an account record as a data contract for serialization. DataAnnotationValidator.Validate
 * reads its validation attributes at run time and reports the message of each rule that fails.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace DormeVik.Sage.Models
{
  [DataContract]
  public class Account
  {
    [DataMember] public int ID { get; set; }

    [DataMember]
    [Required(AllowEmptyStrings = false, ErrorMessage = "Account Name is Required.")]
    [StringLength(100, ErrorMessage = "Account Name cannot be more than 100 characters.")]
    public string Name { get; set; }

    [DataMember] public AccountCategory Category { get; set; }
    [DataMember] public bool Active { get; set; }

    [DataMember]
    public decimal Balance { get; set; }

    [DataMember]
    [StringLength(100, ErrorMessage = "Account Description cannot be more than 4000 characters.")]
    public string Description { get; set; }

    /// <summary>
    /// Lacks DataMember, so data contract serialization leaves it out.
    /// </summary>
    public int? ReportingGroupId { get; set; }
  }
}
