/*
 * Filter input for the paged machine-result list, inheriting SkipCount, MaxResultCount and Sorting
 * from PagedAndSortedResultRequestDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.APSMachineResults
{
    public class GetAPSMachineResultsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public Guid? MachineId { get; set; }
        public string MDCode { get; set; }
        /// <summary>
        /// Min and Max pairs give lower and upper bounds for the start and end times.
        /// </summary>
        public DateTime? StartTimeMin { get; set; }
        public DateTime? StartTimeMax { get; set; }
        public DateTime? EndTimeMin { get; set; }
        public DateTime? EndTimeMax { get; set; }
        public Guid? APSOperationResultId { get; set; }

    }
}
