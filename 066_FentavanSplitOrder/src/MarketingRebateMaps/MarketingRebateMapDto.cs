/*
 * Read shape of a rebate map: the Guid Id from EntityDto plus two nullable rebate ids.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MarketingRebateMaps
{
    public class MarketingRebateMapDto : EntityDto<Guid>
    {
        public Guid? MapMarketingRebateId { get; set; }

        public Guid? MarketingRebateId { get; set; }
    }
}
