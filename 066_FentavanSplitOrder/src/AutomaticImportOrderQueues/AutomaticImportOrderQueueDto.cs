/*
 * Returns one stored import queue entry, including its timing, connection fields, exception
 * message and status, with a Guid Id and creation and modification audit fields from
 * AuditedEntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;
namespace Fentavan.SplitOrder.AutomaticImportOrderQueues
{
    public class AutomaticImportOrderQueueDto : AuditedEntityDto<Guid>
    {
        public string OrderId { get; set; }
        public DateTime? ImportStartTime { get; set; }
        public DateTime? ImportEndTime { get; set; }
        public string IpAddress { get; set; }
        public string Handler { get; set; }
        public string ExceptionMsg { get; set; }
        public string FileName { get; set; }
        public string ServerName { get; set; }
        public string DataBaseName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public AutomaticImportOrderStatus ImportOrderLogStatus { get; set; }
    }
}
