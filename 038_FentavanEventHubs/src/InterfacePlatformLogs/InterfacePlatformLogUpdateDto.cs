/*
 * Input for changing an interface call log entry, with the create input's limits.
 * EventExecuteStatus has no initializer here, so an omitted status binds to the enum's zero value.
 */
using System.ComponentModel.DataAnnotations;
using Fentavan.EventHubs.BusinessEventLogs;

namespace Fentavan.EventHubs.InterfacePlatformLogs
{
    public class InterfacePlatformLogUpdateDto
    {
        [StringLength(256)]
        public string Key { get; set; }

        [StringLength(4000)]
        public string ExceptionMsg { get; set; }

        [Required]
        public EventExecuteStatus EventExecuteStatus { get; set; }

        [StringLength(1000)]
        public string Url { get; set; }

        public string SendMessage { get; set; }

        public string ReturnMessage { get; set; }

        [StringLength(255)]
        public string InterfaceName { get; set; }

        public string CorrelationId { get; set; }
    }
}
