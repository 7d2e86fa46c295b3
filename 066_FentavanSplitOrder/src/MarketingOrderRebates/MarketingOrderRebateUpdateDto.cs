/*
 * Input for updating an order rebate, identical in fields and caps to the create DTO: 100
 * characters for Auditor and Title, 500 for Remark. The dates, flags and enums are nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.MarketingOrderRebates
{
    public class MarketingOrderRebateUpdateDto
    {
        public bool? AllDealer { get; set; }
        [StringLength(100)]
        public string Auditor { get; set; }
        public DateTime? EndDate { get; set; }
        public bool? IsAudit { get; set; }
        public PayType? PayType { get; set; }
        public RebateCycle? RebateCycle { get; set; }
        public OrderRebateType? RebateType { get; set; }
        [StringLength(500)]
        public string Remark { get; set; }
        public DateTime? StartDate { get; set; }
        [StringLength(100)]
        public string Title { get; set; }
    }
}
