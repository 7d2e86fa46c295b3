/*
 * Input for updating a quote result, with the same required order id, 30-character limits and
 * zero-default price as create.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.QuoteTypeResults
{
    public class QuoteTypeResultUpdateDto
    {
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        public string QuoteResultExtraFields { get; set; }
      
        public Guid? QuoteTypeId { get; set; }
        [StringLength(30)]
        public string QuoteTypeCode { get; set; }
        public string QuoteResultExtraFields2 { get; set; }

        public virtual decimal QuotationTypePrice { get; set; }
    }
}
