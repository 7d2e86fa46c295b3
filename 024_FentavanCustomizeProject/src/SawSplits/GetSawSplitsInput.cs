/*
 * Query input for listing saw split records. Paging and sorting come from
 * PagedAndSortedResultRequestDto. A free-text term and four plain strings match the text columns,
 * and every numeric column gets a nullable Min/Max pair.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.CustomizeProject.SawSplits
{
    public class GetSawSplitsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public int? BoardsQtyMin { get; set; }
        public int? BoardsQtyMax { get; set; }

        public int? CutCntMin { get; set; }
        public int? CutCntMax { get; set; }

        public string MaterialCode { get; set; }

        public int? NewPicturesMin { get; set; }
        public int? NewPicturesMax { get; set; }

        public string OptimizeParameter { get; set; }

        public int? PicturesMin { get; set; }
        public int? PicturesMax { get; set; }

        public string PlanNo { get; set; }

        public string SawName { get; set; }

        /// <summary>
        /// TotalHours is a float column, so its bounds are float? while the other four pairs are
        /// int?.
        /// </summary>
        public float? TotalHoursMin { get; set; }
        public float? TotalHoursMax { get; set; }
    }
}
