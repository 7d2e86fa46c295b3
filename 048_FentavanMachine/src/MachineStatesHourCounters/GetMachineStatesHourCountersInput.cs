/*
 * Query input for listing hourly machine state counters. Paging and sorting come from the base
 * class, and the properties add a free-text filter plus optional exact-text values and Min/Max
 * ranges per field.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Machine.MachineStatesHourCounters
{
    public class GetMachineStatesHourCountersInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// Each range is a nullable pair, so either bound can be omitted independently, for example
        /// CounterValueMin alone with no maximum.
        /// </summary>
        public decimal? CounterValueMin { get; set; }
        public decimal? CounterValueMax { get; set; }
        public DateTime? EndTimeMin { get; set; }
        public DateTime? EndTimeMax { get; set; }
        /// <summary>
        /// HH is bounded with integers rather than decimals, matching its int type on the record.
        /// </summary>
        public int? HHMin { get; set; }
        public int? HHMax { get; set; }
        public decimal? IdleTimeMin { get; set; }
        public decimal? IdleTimeMax { get; set; }
        public string MachineCode { get; set; }
        public string MachineName { get; set; }
        public decimal? MaintenanceMin { get; set; }
        public decimal? MaintenanceMax { get; set; }
        public decimal? MainUsageMin { get; set; }
        public decimal? MainUsageMax { get; set; }
        public decimal? MainUsageExceedanceMin { get; set; }
        public decimal? MainUsageExceedanceMax { get; set; }
        public decimal? MalfunctionRepairMin { get; set; }
        public decimal? MalfunctionRepairMax { get; set; }
        public decimal? OutOfOperationMin { get; set; }
        public decimal? OutOfOperationMax { get; set; }
        public decimal? SecondaryUsageMin { get; set; }
        public decimal? SecondaryUsageMax { get; set; }
        public DateTime? StartTimeMin { get; set; }
        public DateTime? StartTimeMax { get; set; }
        /// <summary>
        /// The state and machine text fields each take a single string rather than a range.
        /// </summary>
        public string StateDescription { get; set; }
        public string StateName { get; set; }
        public DateTime? UpdateTimeMin { get; set; }
        public DateTime? UpdateTimeMax { get; set; }
    }
}
