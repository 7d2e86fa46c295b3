/*
 * Create input for one batch-browse row of a production solution. It has a required solution
 * number of at most 30 characters, several length-capped text fields, and nullable numeric results
 * such as areas, hours, costs, quantities, scrap and utilization. An optional solution id links
 * the row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.ProductionSolutionBatchBrowses
{
    /// <summary>
    /// No attribute here requires the nested update or either list, so any of them may arrive null.
    /// </summary>
    public class ProductionSolutionBatchBrowseCreateDto
    {
        [Required]
        [StringLength(30)]
        public string SolutionNo { get; set; }
        /// <summary>
        /// ushort? limits BatchIndex to null or 0 through 65535; a larger number does not fit the
        /// type.
        /// </summary>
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
        /// <summary>
        /// Capped at 30 characters, so a 31-character value fails validation; SawParameter below
        /// has the same cap.
        /// </summary>
        [StringLength(30)]
        public string OptParameter { get; set; }
        [StringLength(30)]
        public string SawParameter { get; set; }
        public Guid? ProductionSolutionId { get; set; }
    }
}
