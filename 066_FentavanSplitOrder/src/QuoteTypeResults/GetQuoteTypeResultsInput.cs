/*
 * Query parameters for paging, sorting and filtering quote results by text, order id, extra fields
 * and sales order number.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.QuoteTypeResults
{
    public class GetQuoteTypeResultsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string OrderId { get; set; }
        public string QuoteResultExtraFields { get; set; }
        public string SalesOrderNo { get; set; }
    }
}
