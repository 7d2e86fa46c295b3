/*
 * Paged, sorted query input for dealer-discount links, filterable by free text and by the nullable
 * dealer and discount ids.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MarketingDiscountDealers
{
    public class GetMarketingDiscountDealersInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public Guid? DealerId { get; set; }

        public Guid? MarketingDiscountId { get; set; }

    }
}
