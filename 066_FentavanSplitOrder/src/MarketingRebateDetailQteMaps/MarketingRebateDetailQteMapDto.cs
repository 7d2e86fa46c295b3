/*
 * Output of that link. It derives from EntityDto<Guid>, so it carries only an Id and no audit
 * fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MarketingRebateDetailQteMaps
{
    public class MarketingRebateDetailQteMapDto : EntityDto<Guid>
    {
        public Guid? MarketingRebateDtlId { get; set; }

        public Guid? QuoteTypeElementId { get; set; }
    }
}
