/*
 * Input for updating an expression detail, with the same limits as the create DTO.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.QuoteTypeExpressionDetails
{
    public class QuoteTypeExpressionDetailUpdateDto
    {
        [StringLength(100)]
        public string FieldName { get; set; }
        [StringLength(200)]
        public string FieldCaption { get; set; }
        [StringLength(2000)]
        public string CalcExp { get; set; }

        /// <summary>
        /// Nullable, so an update may clear the parent expression.
        /// </summary>
        public Guid? QuoteTypeExpressionId { get; set; }
    }
}
