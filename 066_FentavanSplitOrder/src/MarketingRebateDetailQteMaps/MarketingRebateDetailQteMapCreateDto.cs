/*
 * Input for creating a link between a rebate detail and a quote type element. Both Guids are
 * optional.
 */
using System;

namespace Fentavan.SplitOrder.MarketingRebateDetailQteMaps
{
    public class MarketingRebateDetailQteMapCreateDto
    {
        public Guid? MarketingRebateDtlId { get; set; }
        public Guid? QuoteTypeElementId { get; set; }
    }
}
