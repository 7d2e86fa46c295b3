/*
 * Input for recording one outbound interface call: key, target URL, sent and returned messages,
 * interface name, correlation id, status and any exception text. Validation caps the lengths of
 * these strings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.EventHubs.BusinessEventLogs;

namespace Fentavan.EventHubs.InterfacePlatformLogs
{
    public class InterfacePlatformLogCreateDto
    {
        [StringLength(256)]
        public string Key { get; set; }

        [StringLength(4000)]
        public string ExceptionMsg { get; set; }

        [Required]
        public EventExecuteStatus EventExecuteStatus { get; set; } = (EventExecuteStatus) Enum.GetValues(typeof(EventExecuteStatus)).GetValue(0);

        [StringLength(1000)]
        public string Url { get; set; }

        public string SendMessage { get; set; }

        public string ReturnMessage { get; set; }

        [StringLength(255)]
        public string InterfaceName { get; set; }

        public string CorrelationId { get; set; }
    }
}
