/*
 * Holds the query for a paged, sorted list of production counters. It has text filters for code,
 * name and description, plus nullable Min and Max bounds on CounterValue and on the start, end and
 * update times.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Machine.MachineProductionCounters
{
    public class GetMachineProductionCountersInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string MachineCode { get; set; }

        public string MachineName { get; set; }

        public string Description { get; set; }

        public decimal? CounterValueMin { get; set; }
        public decimal? CounterValueMax { get; set; }

        public DateTime? StartTimeMin { get; set; }
        public DateTime? StartTimeMax { get; set; }

        public DateTime? EndTimeMin { get; set; }
        public DateTime? EndTimeMax { get; set; }

        /// <summary>
        /// UpdateTime gets its own window, separate from the start and end windows.
        /// </summary>
        public DateTime? UpdateTimeMin { get; set; }
        public DateTime? UpdateTimeMax { get; set; }

        public GetMachineProductionCountersInput()
        {
        }
    }
}
