/*
 * Checks an object's data-annotation rules by reflection and folds every failure into one result:
 * a pass flag, and the failure messages one per line.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Text;

namespace DormeVik.Sage.Validation
{
  public class DataAnnotationValidator
  {
    public static ValidationResult Validate(object instance)
    {
      var errors = new StringBuilder();
      // Tests each attribute on each public property, inherited attributes included; the instance
      // must not be null. FormatErrorMessage gets an empty name, so a {0} placeholder in a message
      // renders empty.
      foreach (var error in from prop in instance.GetType().GetProperties()
                            let attributes = prop.GetCustomAttributes(typeof(ValidationAttribute), true).OfType<ValidationAttribute>()
                            from attribute in attributes
                            select new { prop, attribute } into a
                            where !a.attribute.IsValid(a.prop.GetValue(instance, null))
                            select a.attribute.FormatErrorMessage(string.Empty))
      {
        errors.AppendLine(error);
      }

      // Two failures give Result false and two lines, with the last line break trimmed.
      ValidationResult isValid = new ValidationResult
      {
        Result = errors.ToString() == string.Empty,
        Message = errors.ToString().TrimEnd('\r', '\n')
      };

      return isValid;
    }

  }

  public class ValidationResult
  {
    public bool Result { get; set; }
    public string Message { get; set; }
  }
}
