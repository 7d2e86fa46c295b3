/*
 * Update input for a batch-browse row with the same fields and validation as the create input.
 * SolutionNo is required and at most 30 characters; Batch, CutFile and SplitNumber are at most
 * 100; OptParameter and SawParameter are at most 30. All numbers are nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.ProductionSolutionBatchBrowses
{
    public class ProductionSolutionBatchBrowseUpdateDto
    {
        /// <summary>
        /// Required rejects null, empty or whitespace-only values, so every update must resend the
        /// solution number.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string SolutionNo { get; set; }
        public ushort? BatchIndex { get; set; }
        [StringLength(100)]
        public string Batch { get; set; }
        [StringLength(100)]
        public string CutFile { get; set; }
        public double? ProductedPartm2 { get; set; }
        public double? Boardm2 { get; set; }
        public double? TotalHours { get; set; }
        public double? Cost { get; set; }
        public int? PartQtys { get; set; }
        public int? BoardQtys { get; set; }
        public int? PictureQtys { get; set; }
        public int? Cycle { get; set; }
        public double? Scrap { get; set; }
        public double? Cost2 { get; set; }
        [StringLength(100)]
        public string SplitNumber { get; set; }
        public int? UsedBoardQty { get; set; }
        public int? UsedRemainingQty { get; set; }
        public double? Scrap2 { get; set; }
        public double? Remaining { get; set; }
        public double? BoardsUtilization { get; set; }
        public int? RemainingQty { get; set; }
        [StringLength(30)]
        public string OptParameter { get; set; }
        [StringLength(30)]
        public string SawParameter { get; set; }
        /// <summary>
        /// Nullable, so an update can carry no solution link at all.
        /// </summary>
        public Guid? ProductionSolutionId { get; set; }
    }
}
