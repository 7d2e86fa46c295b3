/*
 * Output shape of a contract order quote, mirroring the create fields plus the Id and audit fields
 * of the AuditedEntityDto<Guid> base.
 */
using Fentavan.SalesOrder.SalesOrderQuotes;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.ContractOrderQuotes
{
    public class ContractOrderQuoteDto : AuditedEntityDto<Guid>
    {
        public string ContractOrderId { get; set; }

        public decimal OriginalOrderPoints { get; set; }

        public string DiscountCode { get; set; }

        public string DiscountName { get; set; }

        public decimal ContractOrderDiscountFactor { get; set; }

        public decimal SalesOrderDiscountFactor { get; set; }

        public decimal ActualOrderDiscountFactor { get; set; }

        public int LeadTime { get; set; }

        public decimal IncreaseDecreasePoints { get; set; }

        public decimal OrderDiscountPoints { get; set; }

        public decimal ActualOrderDiscountPoints { get; set; }

        public string Remark { get; set; }

        /// <summary>
        /// Has no initializer here, so an unset value is the enum's zero value, which can differ
        /// from the create DTO's default.
        /// </summary>
        public ProcessingStatusType OperateStatusType { get; set; }

        public decimal DiscountedPoints { get; set; }

        public decimal TotalDistributorPoints { get; set; }

        public bool IsKitting { get; set; }
        public bool IsRejecting { get; set; }
    }
}
