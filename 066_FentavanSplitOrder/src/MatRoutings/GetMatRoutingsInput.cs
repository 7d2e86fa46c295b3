/*
 * Carries the query for a paged, sorted list of mat routings. The inherited base supplies paging
 * and sorting, and every other property is an optional filter value.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MatRoutings
{
    public class GetMatRoutingsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string MatName { get; set; }

        /// <summary>
        /// MatType is an int on the routing, so it gets a nullable lower and upper bound instead of
        /// a single value.
        /// </summary>
        public int? MatTypeMin { get; set; }
        public int? MatTypeMax { get; set; }

        public string CU { get; set; }

        public string EB { get; set; }

        public string SolutionConfigCode { get; set; }

        public string Info1 { get; set; }

        public string Info2 { get; set; }

        public string Info3 { get; set; }

        public string Info4 { get; set; }

        public string Info5 { get; set; }
    }
}
