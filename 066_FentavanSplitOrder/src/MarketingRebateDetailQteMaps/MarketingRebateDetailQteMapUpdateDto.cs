/*
 * Input for updating the link, with the same two nullable Guids as the create DTO.
 */
using System;

namespace Fentavan.SplitOrder.MarketingRebateDetailQteMaps
{
    public class MarketingRebateDetailQteMapUpdateDto
    {
        public Guid? MarketingRebateDtlId { get; set; }

        public Guid? QuoteTypeElementId { get; set; }
    }
}
