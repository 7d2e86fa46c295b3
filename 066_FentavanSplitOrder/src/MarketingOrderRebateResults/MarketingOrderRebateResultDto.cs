/*
 * Output of an order-rebate result: the create DTO's fields plus the Guid Id and the creation and
 * last-modification time and user fields from AuditedEntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MarketingOrderRebateResults
{
    public class MarketingOrderRebateResultDto : AuditedEntityDto<Guid>
    {
        public string Auditor { get; set; }

        public bool? IsAudit { get; set; }

        public string OrderId { get; set; }

        public DateTime? QuoteTime { get; set; }

        public decimal? RebateAmount { get; set; }

        public string RebateBatchNo { get; set; }

        public string Remark { get; set; }

        public string SalesOrderId { get; set; }
    }
}
