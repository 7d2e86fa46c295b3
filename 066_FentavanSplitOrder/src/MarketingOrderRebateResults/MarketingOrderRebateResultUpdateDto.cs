/*
 * Input for updating an order-rebate result, with the same fields and length caps as the create
 * DTO: 30 characters for the three identifier strings, 100 for Auditor and 500 for Remark.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.MarketingOrderRebateResults
{
    public class MarketingOrderRebateResultUpdateDto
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
