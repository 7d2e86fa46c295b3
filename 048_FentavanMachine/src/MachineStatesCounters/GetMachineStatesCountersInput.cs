/*
 * Query input for listing machine state counters. The base class carries paging and sorting
 * (SkipCount, MaxResultCount, Sorting), and the properties here add a free-text filter plus one
 * optional value or Min/Max pair per counter field.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Machine.MachineStatesCounters
{
    public class GetMachineStatesCountersInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string MachineCode { get; set; }
        public string MachineName { get; set; }
        /// <summary>
        /// Every Min/Max pair is nullable, so a request may give both bounds, only one, or none for
        /// each decimal and DateTime field.
        /// </summary>
        public decimal? MainUsageMin { get; set; }
        public decimal? MainUsageMax { get; set; }
        public decimal? MainUsageExceedanceMin { get; set; }
        public decimal? MainUsageExceedanceMax { get; set; }
        public decimal? SecondaryUsageMin { get; set; }
        public decimal? SecondaryUsageMax { get; set; }
        public decimal? IdleTimeMin { get; set; }
        public decimal? IdleTimeMax { get; set; }
        public decimal? MaintenanceMin { get; set; }
        public decimal? MaintenanceMax { get; set; }
        public decimal? MalfunctionRepairMin { get; set; }
        public decimal? MalfunctionRepairMax { get; set; }
        public decimal? OutOfOperationMin { get; set; }
        public decimal? OutOfOperationMax { get; set; }
        public DateTime? StartTimeMin { get; set; }
        public DateTime? StartTimeMax { get; set; }
        public DateTime? EndTimeMin { get; set; }
        public DateTime? EndTimeMax { get; set; }
        public DateTime? UpdateTimeMin { get; set; }
        public DateTime? UpdateTimeMax { get; set; }
    }
}
