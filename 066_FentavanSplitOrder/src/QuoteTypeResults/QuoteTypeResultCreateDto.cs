/*
 * Input for creating a quote result: a required order id, two extra-field strings, an optional
 * quote-type link with its code, and a price.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.QuoteTypeResults
{
    public class QuoteTypeResultCreateDto
    {
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        public string QuoteResultExtraFields { get; set; }
      
        public Guid? QuoteTypeId { get; set; }
        [StringLength(30)]
        public string QuoteTypeCode { get; set; }
        public string QuoteResultExtraFields2 { get; set; }

        /// <summary>
        /// Non-nullable decimal, so an omitted price binds as 0m.
        /// </summary>
        public virtual decimal QuotationTypePrice { get; set; }
    }
}
