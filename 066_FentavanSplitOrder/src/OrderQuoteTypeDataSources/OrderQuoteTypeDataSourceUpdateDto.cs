/*
 * Input for changing a quote type data source. It requires both fields and caps only the length of
 * OrderId.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.OrderQuoteTypeDataSources
{
    public class OrderQuoteTypeDataSourceUpdateDto
    {
        [Required]
        [StringLength(OrderQuoteTypeDataSourceConsts.OrderIdMaxLength)]
        public string OrderId { get; set; }

        [Required]
        public string QuoteTypeDataSql { get; set; }
    }
}
