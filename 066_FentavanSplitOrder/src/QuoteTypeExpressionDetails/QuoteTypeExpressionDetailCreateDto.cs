/*
 * Input for creating an expression detail with a length-capped field name, caption and expression
 * plus an optional parent expression.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.QuoteTypeExpressionDetails
{
    public class QuoteTypeExpressionDetailCreateDto
    {
        [StringLength(100)]
        public string FieldName { get; set; }
        [StringLength(200)]
        public string FieldCaption { get; set; }
        [StringLength(2000)]
        public string CalcExp { get; set; }

        /// <summary>
        /// Nullable, so a detail can be created without a parent expression.
        /// </summary>
        public Guid? QuoteTypeExpressionId { get; set; }
    }
}
