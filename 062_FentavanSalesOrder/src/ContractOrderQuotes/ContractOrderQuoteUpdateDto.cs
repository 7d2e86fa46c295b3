/*
 * Input for updating a contract order quote, carrying the same fields and length limits as
 * creation.
 */
using Fentavan.SalesOrder.SalesOrderQuotes;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.ContractOrderQuotes
{
    public class ContractOrderQuoteUpdateDto
    {
        /// <summary>
        /// Required rejects null, empty and whitespace-only values, so an update must always name
        /// its contract order.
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
        /// Unlike the create DTO, there is no initializer, so omitting it binds the enum's zero
        /// value.
        /// </summary>
        public ProcessingStatusType OperateStatusType { get; set; }

        public decimal DiscountedPoints { get; set; }

        public decimal TotalDistributorPoints { get; set; }

        public bool IsKitting { get; set; }
        public bool IsRejecting { get; set; }
    }
}
