/*
 * Input for creating an order rebate. DataAnnotations caps Auditor and Title at 100 characters and
 * Remark at 500. The dates, the flags and the PayType, RebateCycle and OrderRebateType fields are
 * all nullable and may be omitted.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.MarketingOrderRebates
{
    public class MarketingOrderRebateCreateDto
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
