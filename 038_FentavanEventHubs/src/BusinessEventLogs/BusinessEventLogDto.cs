/*
 * Read model for one business event log entry; AuditedEntityDto adds the Guid id and the creation
 * and modification audit fields beside the event's own values.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EventHubs.BusinessEventLogs
{
    public class BusinessEventLogDto:AuditedEntityDto<System.Guid>
    {
        public string EventName { get; set; }

        public string SqlCommand { get; set; }

        public string Handler { get; set; }

        public EventExecuteStatus EventExecuteStatus { get; set; }

        public string EventExecuteExceptionMsg { get; set; }

        public double EventExecuteTimeout { get; set; }

        public string Parameter { get; set; }
    }
}
