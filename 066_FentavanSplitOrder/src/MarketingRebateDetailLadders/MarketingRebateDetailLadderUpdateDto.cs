/*
 * Input for updating a rebate ladder step. Remark is capped at 1000 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.SplitOrder.MarketingRebates;

namespace Fentavan.SplitOrder.MarketingRebateDetailLadders
{
    public class MarketingRebateDetailLadderUpdateDto
    {
        public Guid MarketingRebateDtlId { get; set; }
        public decimal RebateThreshold { get; set; }
        /// <summary>
        /// This property has no initializer, unlike in the create DTO, so an omitted RebateType
        /// binds as the enum's zero value.
        /// </summary>
        public RebateType RebateType { get; set; }
        public decimal RebateValue { get; set; }
        [StringLength(1000)]
        public string Remark { get; set; }
    }
}
