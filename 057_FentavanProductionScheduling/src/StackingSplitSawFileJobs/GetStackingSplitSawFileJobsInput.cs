/*
 * Paged, sorted query input for split-saw file jobs. It has nullable Min/Max ranges for infeed
 * table and status, plus text filters that include SawContent.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.StackingSplitSawFileJobs
{
    public class GetStackingSplitSawFileJobsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string StackID { get; set; }

        public string RunNo { get; set; }

        public int? InfeedTableMin { get; set; }
        public int? InfeedTableMax { get; set; }

        public int? StatusMin { get; set; }
        public int? StatusMax { get; set; }

        public string PlanNo { get; set; }

        public string  SawContent { get; set; }
    }
}
