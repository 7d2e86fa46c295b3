/*
 * Input for creating a contract order quote, carrying points, discount factors, lead time, status
 * and flags, with length limits enforced by data annotations.
 */
using Fentavan.SalesOrder.SalesOrderQuotes;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.ContractOrderQuotes
{
    public class ContractOrderQuoteCreateDto
    {
        /// <summary>
        /// Required rejects null, empty and whitespace-only values, and StringLength(30) caps the
        /// length.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string ContractOrderId { get; set; }

        public decimal OriginalOrderPoints { get; set; }

        [StringLength(30)]
        public string DiscountCode { get; set; }

        [StringLength(500)]
        public string DiscountName { get; set; }

        public decimal ContractOrderDiscountFactor { get; set; }

        public decimal SalesOrderDiscountFactor { get; set; }

        public decimal ActualOrderDiscountFactor { get; set; }

        public int LeadTime { get; set; }

        public decimal IncreaseDecreasePoints { get; set; }

        public decimal OrderDiscountPoints { get; set; }

        public decimal ActualOrderDiscountPoints { get; set; }

        [StringLength(3000)]
        public string Remark { get; set; }

        /// <summary>
        /// Defaults to the first entry of Enum.GetValues, which sorts members by underlying value,
        /// so the default follows the member values and not the declaration order.
        /// </summary>
        public ProcessingStatusType OperateStatusType { get; set; } = (ProcessingStatusType)Enum.GetValues(typeof(ProcessingStatusType)).GetValue(0);

        public decimal DiscountedPoints { get; set; }

        public decimal TotalDistributorPoints { get; set; }

        /// <summary>
        /// Both flags default to false when omitted.
        /// </summary>
        public bool IsKitting { get; set; }
        public bool IsRejecting { get; set; }
    }
}
