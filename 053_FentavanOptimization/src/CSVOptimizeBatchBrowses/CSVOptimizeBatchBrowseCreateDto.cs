/*
 * Carries the input for creating a batch record, with no logic of its own. Numeric fields are
 * nullable, so any value the caller leaves out stays null, and PlanNo is the only required field.
 * When data-annotation validation runs, StringLength caps text at 200 or 100 characters and
 * accepts null.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.CSVOptimizeBatchBrowses
{
    public class CSVOptimizeBatchBrowseCreateDto
    {
        [StringLength(200)]
        public string Batch { get; set; }

        /// <summary>
        /// A short? holds -32768 to 32767, or null. A larger number such as 40000 cannot be bound
        /// to this field.
        /// </summary>
        public short? BatchIndex { get; set; }

        public double? Boardm2 { get; set; }

        public int? BoardQtys { get; set; }

        public double? BoardsUtilization { get; set; }

        public double? Cost { get; set; }

        public double? Cost2 { get; set; }

        [StringLength(200)]
        public string CutFile { get; set; }

        public int? Cycle { get; set; }

        [StringLength(100)]
        public string OptimizeParameter { get; set; }

        public int? PartQtys { get; set; }

        public int? PictureQtys { get; set; }
        /// <summary>
        /// Required rejects null, empty and whitespace-only text. A non-blank value must also stay
        /// within the 100-character cap.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }

        public double? ProductedPartm2 { get; set; }

        public double? Remaining { get; set; }

        public int? RemainingQty { get; set; }

        public double? Scrap { get; set; }

        public double? Scrap2 { get; set; }

        [StringLength(200)]
        public string SplitNumber { get; set; }

        public double? TotalHours { get; set; }

        public int? UsedBoardQty { get; set; }

        public int? UsedRemainingQty { get; set; }
    }
}
