/*
 * Input for creating a rebate ladder step. Its Guid and decimal fields are non-nullable, so an
 * omitted value binds as the type's default.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.SplitOrder.MarketingRebates;

namespace Fentavan.SplitOrder.MarketingRebateDetailLadders
{
    public class MarketingRebateDetailLadderCreateDto
    {
        public Guid MarketingRebateDtlId { get; set; }
        public decimal RebateThreshold { get; set; }
        /// <summary>
        /// Enum.GetValues sorts by underlying value, so an omitted RebateType takes the
        /// lowest-valued member even if no member equals zero.
        /// </summary>
        public RebateType RebateType { get; set; } = ((RebateType[])Enum.GetValues(typeof(RebateType)))[0];
        public decimal RebateValue { get; set; }
        [StringLength(1000)]
        public string Remark { get; set; }
    }
}
