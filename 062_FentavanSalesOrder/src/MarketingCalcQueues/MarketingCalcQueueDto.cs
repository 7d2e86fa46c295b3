/*
 * Output shape of a queue record: the same fields as the create input plus its Guid Id and the
 * creation and modification audit fields from AuditedEntityDto.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.SalesOrder.MarketingCalcQueues
{
    public class MarketingCalcQueueDto : AuditedEntityDto<Guid>
    {
        public DateTime? CalcStartTime { get; set; }
        public string Handler { get; set; }
        public string IpAddress { get; set; }
        public MarketingCalcType? MarketingCalcType { get; set; }
        public string SalesOrderId { get; set; }
        public string ExceptMessage { get; set; }
    }
}
