/*
 * Input for updating a saw split, with the same fields, types and length limits as
 * SawSplitCreateDto. Nothing is Required, and it carries no Id of its own.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.CustomizeProject.SawSplits
{
    public class SawSplitUpdateDto
    {
        public int? BoardsQty { get; set; }

        public int? CutCnt { get; set; }

        [StringLength(30)]
        public string MaterialCode { get; set; }

        public int? NewPictures { get; set; }

        [StringLength(30)]
        public string OptimizeParameter { get; set; }

        public int? Pictures { get; set; }

        [StringLength(30)]
        public string PlanNo { get; set; }

        [StringLength(50)]
        public string SawName { get; set; }

        public float? TotalHours { get; set; }
    }
}
