/*
 * Holds the query for a paged, sorted list of hourly production counters. It has text filters for
 * description, machine code and machine name, plus nullable Min and Max bounds on CounterValue, HH
 * and the created, start, end and update times.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Machine.MachineProductionHourCounters
{
    public class GetMachineProductionHourCountersInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public decimal? CounterValueMin { get; set; }
        public decimal? CounterValueMax { get; set; }

        public DateTime? CreatedTimeMin { get; set; }
        public DateTime? CreatedTimeMax { get; set; }

        public string Description { get; set; }

        public DateTime? EndTimeMin { get; set; }
        public DateTime? EndTimeMax { get; set; }

        /// <summary>
        /// An int pair, matching the nullable int HH field of the hour counter DTOs.
        /// </summary>
        public int? HHMin { get; set; }
        public int? HHMax { get; set; }

        public string MachineCode { get; set; }

        public string MachineName { get; set; }

        public DateTime? StartTimeMin { get; set; }
        public DateTime? StartTimeMax { get; set; }

        public DateTime? UpdateTimeMin { get; set; }
        public DateTime? UpdateTimeMax { get; set; }

        public GetMachineProductionHourCountersInput()
        {
        }
    }
}
