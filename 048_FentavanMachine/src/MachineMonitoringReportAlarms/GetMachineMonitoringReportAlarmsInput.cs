/*
 * Holds the query for a paged, sorted list of machine alarm report rows. String properties filter
 * by text. Each numeric or time field has a nullable Min and Max, so a caller can set either end
 * alone.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Machine.MachineMonitoringReportAlarms
{
    public class GetMachineMonitoringReportAlarmsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// ulong bounds match the ulong AlarmId of the alarm DTOs, so ids above the long range can
        /// still be bounded.
        /// </summary>
        public ulong? AlarmIdMin { get; set; }
        public ulong? AlarmIdMax { get; set; }

        public string MachineCode { get; set; }

        public string MachineName { get; set; }

        public string MachineUnit { get; set; }

        public string MachineUnitName { get; set; }

        public int? MessageIdMin { get; set; }
        public int? MessageIdMax { get; set; }

        public string MessageText { get; set; }

        public int? DurationTimeMin { get; set; }
        public int? DurationTimeMax { get; set; }

        public string Level { get; set; }

        public string Location { get; set; }

        public string Causality { get; set; }

        /// <summary>
        /// StartTime and EndTime each get their own window, so a query can narrow both
        /// independently.
        /// </summary>
        public DateTime? StartTimeMin { get; set; }
        public DateTime? StartTimeMax { get; set; }

        public DateTime? EndTimeMin { get; set; }
        public DateTime? EndTimeMax { get; set; }

        public GetMachineMonitoringReportAlarmsInput()
        {
        }
    }
}
