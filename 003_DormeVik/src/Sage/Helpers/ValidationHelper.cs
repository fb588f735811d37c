/*
 * Runs DataAnnotationValidator on a model and turns a failed result into a ValidationException
 * that carries the validator's message; on success it returns without doing anything.
 */
using DormeVik.Sage.Validation;
using RestSharp;
using System.ComponentModel.DataAnnotations;

namespace DormeVik.Sage.Helpers
{
    public class ValidationHelper
    {
        public static void ValidateModel(object model)
        {
            Validation.ValidationResult result;
            result = DataAnnotationValidator.Validate(model);
            if (result.Result == false)
                throw new ValidationException(result.Message);
        }
    }
}
