/*
 * Returns one stored audit log entry with its Guid Id and the creation and modification audit
 * fields inherited from AuditedEntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;
namespace Fentavan.SplitOrder.AuditOrderLogs
{
    public class AuditOrderLogDto : AuditedEntityDto<Guid>
    {
        public string OrderId { get; set; }
        public string SalesOrderId { get; set; }
        public string Handler { get; set; }
        public AuditOperationType AuditOperationType { get; set; }
        public string Remark { get; set; }
        public string AuditName { get; set; }
        public string AuditMessage { get; set; }
    }
}
