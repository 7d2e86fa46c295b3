/*
 * Input for creating an order-rebate result. DataAnnotations caps OrderId, RebateBatchNo and
 * SalesOrderId at 30 characters, Auditor at 100 and Remark at 500. QuoteTime, RebateAmount and
 * IsAudit are nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.MarketingOrderRebateResults
{
    public class MarketingOrderRebateResultCreateDto
    {
        [StringLength(100)]
        public string Auditor { get; set; }
        public bool? IsAudit { get; set; }
        [StringLength(30)]
        public string OrderId { get; set; }
        public DateTime? QuoteTime { get; set; }
        public decimal? RebateAmount { get; set; }
        [StringLength(30)]
        public string RebateBatchNo { get; set; }
        [StringLength(500)]
        public string Remark { get; set; }
        [StringLength(30)]
        public string SalesOrderId { get; set; }
    }
}
