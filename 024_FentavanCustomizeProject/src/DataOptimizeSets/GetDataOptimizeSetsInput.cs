/*
 * Query input for listing data optimize sets: paging and sorting come from
 * PagedAndSortedResultRequestDto, and every other property is nullable, so any filter can be
 * omitted.
 */
using Volo.Abp.Application.Dtos; 

namespace Fentavan.CustomizeProject.DataOptimizeSets
{
    public class GetDataOptimizeSetsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Factory { get; set; }

        public bool? IsOpenStandardPart { get; set; }

        public string MatSolutionUrl { get; set; }

        /// <summary>
        /// Each numeric field has a separate Min and Max property, and either may be set without
        /// the other.
        /// </summary>
        public float? MinCombinThkMin { get; set; }
        public float? MinCombinThkMax { get; set; }

        public float? MinEdgeSizeMin { get; set; }
        public float? MinEdgeSizeMax { get; set; }

        public int? PartCNT1Min { get; set; }
        public int? PartCNT1Max { get; set; }

        public int? PartCNT2Min { get; set; }
        public int? PartCNT2Max { get; set; }



    }
}
