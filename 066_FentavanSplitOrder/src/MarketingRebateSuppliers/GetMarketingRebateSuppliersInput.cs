/*
 * Query input for rebate supplier links, paged and sorted, narrowed by free text, a dealer id or a
 * rebate id.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MarketingRebateSuppliers
{
    public class GetMarketingRebateSuppliersInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public Guid? DealerId { get; set; }

        public Guid? MarketingRebateId { get; set; }
    }
}
