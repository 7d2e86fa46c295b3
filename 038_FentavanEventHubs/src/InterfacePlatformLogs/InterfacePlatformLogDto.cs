/*
 * Read model for one interface call log entry; AuditedEntityDto adds the Guid id and the creation
 * and modification audit fields.
 */
using System;
using Fentavan.EventHubs.BusinessEventLogs;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EventHubs.InterfacePlatformLogs
{
    public class InterfacePlatformLogDto : AuditedEntityDto<Guid>
    {
        public string Key { get; set; }

        public string ExceptionMsg { get; set; }

        public EventExecuteStatus EventExecuteStatus { get; set; }

        public string Url { get; set; }

        public string SendMessage { get; set; }

        public string ReturnMessage { get; set; }

        public string InterfaceName { get; set; }

        public string CorrelationId { get; set; }
    }
}
