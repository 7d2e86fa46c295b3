/*
 * Input for updating a marketing discount, identical in fields and length caps to the create DTO:
 * 100 characters for Auditor and Title, 500 for Remark.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.MarketingDiscounts
{
    public class MarketingDiscountUpdateDto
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
