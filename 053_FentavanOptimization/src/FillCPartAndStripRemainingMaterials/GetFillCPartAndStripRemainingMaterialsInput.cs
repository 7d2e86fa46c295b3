/*
 * Describes a paged, sorted query for remaining materials. It adds a free-text filter, per-field
 * text filters and optional min/max bounds on Length, Width and Thk to ABP's skip, count and
 * sorting inputs.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.FillCPartAndStripRemainingMaterials
{
    public class GetFillCPartAndStripRemainingMaterialsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string FileName { get; set; }
        public string MaterialCode { get; set; }
        public string MaterialName { get; set; }
        /// <summary>
        /// The bounds are nullable, so an unset bound stays distinct from 0.
        /// </summary>
        public decimal? LengthMin { get; set; }
        public decimal? LengthMax { get; set; }
        public decimal? WidthMin { get; set; }
        public decimal? WidthMax { get; set; }
        public decimal? ThkMin { get; set; }
        public decimal? ThkMax { get; set; }
        public string PlanNo { get; set; }
        public string PictureNumber { get; set; }


    }
}
