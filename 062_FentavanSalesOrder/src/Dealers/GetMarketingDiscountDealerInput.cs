/*
 * Paged dealer query keyed by a string marketing discount Id, with OnlySelect defaulting to false.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.Dealers
{
    public  class GetMarketingDiscountDealerInput : PagedAndSortedResultRequestDto
    {
        public string MarketingDiscountId { get; set; }
        public bool OnlySelect { get; set; }
    }
}
