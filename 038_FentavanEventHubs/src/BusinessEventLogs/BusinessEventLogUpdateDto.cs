/*
 * Input for changing a business event log entry, with the same limits as the create input. Unlike
 * that input, EventExecuteStatus has no initializer here, so an omitted status binds to the enum's
 * zero value.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp;

namespace Fentavan.EventHubs.BusinessEventLogs
{
    public class BusinessEventLogUpdateDto
    {
        [Required]
        [StringLength(256)]
        public string EventName { get; set; }

        public string SqlCommand { get; set; }

        [StringLength(256)]
        public string Handler { get; set; }

        public EventExecuteStatus EventExecuteStatus { get; set; }

        [StringLength(2000)]
        public string EventExecuteExceptionMsg { get; set; }

        [Required]
        public double EventExecuteTimeout { get; set; }

        [StringLength(500)]
        public string Parameter { get; set; }
    }
}
