/*
 * Input for creating a saw split. No field is Required, the four strings are capped at 30 or 50
 * characters, and the counts are int? while TotalHours is float?.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.CustomizeProject.SawSplits
{
    public class SawSplitCreateDto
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
