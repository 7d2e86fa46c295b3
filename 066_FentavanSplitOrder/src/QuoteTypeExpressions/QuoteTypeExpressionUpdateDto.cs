/*
 * Input for updating a quote-type expression, with the same limits as the create DTO.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.QuoteTypeExpressions
{
    public class QuoteTypeExpressionUpdateDto
    {
        [Required]
        [StringLength(200)]
        public string Title { get; set; }
        [StringLength(2000)]
        public string MapExp { get; set; }
        /// <summary>
        /// Non-nullable, so an omitted IsEnable binds as false and an omitted ShowIndex as 0.
        /// </summary>
        public bool IsEnable { get; set; }
        public int ShowIndex { get; set; }

        public Guid? QuoteTypeId { get; set; }
    }
}
