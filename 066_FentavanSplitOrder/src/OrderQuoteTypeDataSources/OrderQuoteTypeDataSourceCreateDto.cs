/*
 * Input for creating a quote type data source. Both fields are required, and only OrderId has a
 * length cap.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.OrderQuoteTypeDataSources
{
    public class OrderQuoteTypeDataSourceCreateDto
    {
        [Required]
        [StringLength(OrderQuoteTypeDataSourceConsts.OrderIdMaxLength)]
        public string OrderId { get; set; }

        [Required]
        public string QuoteTypeDataSql { get; set; }
    }
}
