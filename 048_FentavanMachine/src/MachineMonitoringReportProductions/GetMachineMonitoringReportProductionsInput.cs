/*
 * Holds the query for a paged, sorted list of production report rows. It has text filters for
 * machine and description, plus nullable Min and Max bounds on the ulong ProductionId, the decimal
 * CounterValue and StartTime.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Machine.MachineMonitoringReportProductions
{
    public class GetMachineMonitoringReportProductionsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public ulong? ProductionIdMin { get; set; }
        public ulong? ProductionIdMax { get; set; }

        public string MachineCode { get; set; }

        public string MachineName { get; set; }

        public string Description { get; set; }

        public decimal? CounterValueMin { get; set; }
        public decimal? CounterValueMax { get; set; }

        /// <summary>
        /// Only StartTime has a window, since these rows carry no end time.
        /// </summary>
        public DateTime? StartTimeMin { get; set; }
        public DateTime? StartTimeMax { get; set; }

        public GetMachineMonitoringReportProductionsInput()
        {
        }
    }
}
