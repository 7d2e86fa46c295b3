using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Utility.DataAnnotations
{
    /// <summary>
    /// 实体验证: checks every data annotation on an object's properties.
    /// </summary>
    public static class ValidationHelper
    {
        public static EntityValidationResult ValidateEntity<T>(this T entity) where T : class
        {
            var errors = new List<ValidationResult>();
            Validator.TryValidateObject(entity, new ValidationContext(entity), errors, true);
            return new EntityValidationResult(errors);
        }
    }
}
