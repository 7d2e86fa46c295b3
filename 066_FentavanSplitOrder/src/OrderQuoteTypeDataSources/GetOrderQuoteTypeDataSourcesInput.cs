/*
 * Paged, sorted query for order quote type data sources, with optional filters on free text, order
 * id and SQL text.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.OrderQuoteTypeDataSources
{
    public class GetOrderQuoteTypeDataSourcesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string OrderId { get; set; }

        public string QuoteTypeDataSql { get; set; }

        public GetOrderQuoteTypeDataSourcesInput()
        {

        }
    }
}
