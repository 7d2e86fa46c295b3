/*
 * Holds the query for a paged, sorted list of machine state history rows. It has text filters for
 * code, name and status, and nullable Min and Max bounds on StateId, DurationTime, StartTime and
 * EndTime.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Machine.MachineMonitoringReportStates
{
    public class GetMachineMonitoringReportStatesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// Either bound may be left null, so a caller can set only Min, only Max or both.
        /// </summary>
        public ulong? StateIdMin { get; set; }
        public ulong? StateIdMax { get; set; }

        public string MachineCode { get; set; }

        public string MachineName { get; set; }

        public int? DurationTimeMin { get; set; }
        public int? DurationTimeMax { get; set; }

        public string Status { get; set; }

        public DateTime? StartTimeMin { get; set; }
        public DateTime? StartTimeMax { get; set; }

        public DateTime? EndTimeMin { get; set; }
        public DateTime? EndTimeMax { get; set; }

        public GetMachineMonitoringReportStatesInput()
        {
        }
    }
}
