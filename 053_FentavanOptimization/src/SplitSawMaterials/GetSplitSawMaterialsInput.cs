/*
 * Paged, sorted query for split-saw material rows. It combines a free-text FilterText with
 * per-column filters: strings for text columns and nullable min/max pairs for numeric ones.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.SplitSawMaterials
{
    public class GetSplitSawMaterialsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string MaterialPictures { get; set; }

        /// <summary>
        /// The bounds are float?, matching the float columns of SplitSawMaterialDto, and nullable
        /// so either bound can be left out.
        /// </summary>
        public float? BoardsLengthMin { get; set; }
        public float? BoardsLengthMax { get; set; }

        public float? BoardsWidthMin { get; set; }
        public float? BoardsWidthMax { get; set; }

        public float? BoardsQuantityMin { get; set; }
        public float? BoardsQuantityMax { get; set; }

        public float? MaterialSecondMin { get; set; }
        public float? MaterialSecondMax { get; set; }

        public float? MaterialHeightMin { get; set; }
        public float? MaterialHeightMax { get; set; }

        public string SawCode { get; set; }

        public string PlanNo { get; set; }

        public string FileName { get; set; }

        /// <summary>
        /// Priority and Sequence are integers in the DTOs, so their bounds are int? rather than
        /// float?.
        /// </summary>
        public int? PriorityMin { get; set; }
        public int? PriorityMax { get; set; }

        public int? SequenceMin { get; set; }
        public int? SequenceMax { get; set; }

        public string BoardsMaterialCode { get; set; }

        public string Information { get; set; }
    }
}
