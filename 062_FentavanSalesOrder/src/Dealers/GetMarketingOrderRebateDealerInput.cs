/*
 * Paged dealer query keyed by a string marketing order rebate Id, with OnlySelect defaulting to
 * false.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.Dealers
{
    public class GetMarketingOrderRebateDealerInput : PagedAndSortedResultRequestDto
    {
        public string MarketingOrderRebateId { get; set; }
        public bool OnlySelect { get; set; }
    }
}
