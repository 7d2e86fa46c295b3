/*
 * Query for a page of interface platform logs with optional key, exception, status and
 * interface-name filter values. Nullable status and times let a caller leave them unset.
 */
using System;
using Fentavan.EventHubs.BusinessEventLogs;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EventHubs.InterfacePlatformLogs
{
    public class GetInterfacePlatformLogsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Key { get; set; }

        public string ExceptionMsg { get; set; }

        public EventExecuteStatus? EventExecuteStatus { get; set; }

        public string InterfaceName { get; set; }

        public DateTime? StartTime { get; set; }

        public DateTime? EndTime { get; set; }
    }
}
