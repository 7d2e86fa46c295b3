/*
 * Query input for listing dealer and order-rebate links. It adds optional DealerId and
 * MarketingOrderRebateId values and a free-text field to ABP paging and sorting.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MarketingOrderRebateDealers
{ 
    public class GetMarketingOrderRebateDealersInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public Guid? DealerId { get; set; }

        public Guid? MarketingOrderRebateId { get; set; }

        public GetMarketingOrderRebateDealersInput()
        {

        }
    }
}
