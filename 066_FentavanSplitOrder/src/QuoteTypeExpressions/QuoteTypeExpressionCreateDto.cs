/*
 * Input for creating a quote-type expression with its display order and optional quote-type link.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.QuoteTypeExpressions
{
    public class QuoteTypeExpressionCreateDto
    {
        /// <summary>
        /// The only required field, so null, empty or whitespace titles are rejected and titles are
        /// capped at 200 characters.
        /// </summary>
        [Required]
        [StringLength(200)]
        public string Title { get; set; }
        [StringLength(2000)]
        public string MapExp { get; set; }
        public bool IsEnable { get; set; }
        public int ShowIndex { get; set; }

        public Guid? QuoteTypeId { get; set; }
    }
}
