/*
 * Wraps the validation failures that ValidationHelper collects, and answers whether any exist and
 * what they say.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Fentavan.Utility.DataAnnotations
{
    /// <summary>
    /// 实体验证结果: the broken rules of an object's data annotations.
    /// </summary>
    public class EntityValidationResult
    {
        public EntityValidationResult(IList<ValidationResult> errors)
        {
            Errors = errors;
        }

        public IList<ValidationResult> Errors { get; }

        public bool HasError => Errors.Count > 0;

        /// <summary>
        /// One message per line, joined by CRLF; an empty list gives an empty string.
        /// </summary>
        public string ErrorMessage => string.Join("\r\n", Errors.Select(e => e.ErrorMessage));
    }
}
