/*
 * Paged, sorted query for StackBrowseDataH rows, filtering by OptimizationRun text and an optional
 * creation-date range.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Optimization.StackBrowseDataHS
{
    public class GetStackBrowseDataHSInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string OptimizationRun { get; set; }

        public DateTime? CreationDateMin { get; set; }
        public DateTime? CreationDateMax { get; set; }

    }
}
