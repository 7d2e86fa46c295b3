/*
 * Input for creating a marketing discount. DataAnnotations caps Auditor and Title at 100
 * characters and Remark at 500. The dates and flags are nullable and need not be sent.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.MarketingDiscounts
{
    public class MarketingDiscountCreateDto
    {
        public bool? AllDealer { get; set; }
        [StringLength(100)]
        public string Auditor { get; set; }
        public DateTime? EndDate { get; set; }
        public bool? IsAudit { get; set; }
        [StringLength(500)]
        public string Remark { get; set; }
        public DateTime? StartDate { get; set; }
        [StringLength(100)]
        public string Title { get; set; }
    }
}
