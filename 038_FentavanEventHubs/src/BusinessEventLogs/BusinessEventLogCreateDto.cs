/*
 * Input for recording one business event log entry; ABP checks the annotations before the create
 * call runs, requiring an event name and capping the string lengths.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp;

namespace Fentavan.EventHubs.BusinessEventLogs
{
    public class BusinessEventLogCreateDto
    {
        [Required]
        [StringLength(256)]
        public string EventName { get; set; }

        public string SqlCommand { get; set; }

        [StringLength(256)]
        public string Handler { get; set; }

        [StringLength(2000)]
        public string EventExecuteExceptionMsg { get; set; }

        [Required]
        public double EventExecuteTimeout { get; set; }

        [StringLength(500)]
        public string Parameter { get; set; }

        /// <summary>
        /// Starts at the first value Enum.GetValues returns, the one with the smallest unsigned
        /// underlying number, so an omitted status takes that value.
        /// </summary>
        public EventExecuteStatus EventExecuteStatus { get; set; } = (EventExecuteStatus) Enum.GetValues(typeof(EventExecuteStatus)).GetValue(0);
    }
}
