/*
 * Output shape for a batch-browse row. It adds ABP audited Guid id and audit fields to the same
 * fields as the create and update inputs, without required or length attributes.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.ProductionSolutionBatchBrowses
{
    public class ProductionSolutionBatchBrowseDto : AuditedEntityDto<Guid>
    {
        public string SolutionNo { get; set; }
        /// <summary>
        /// A nullable ushort, so a missing index is null and a present one lies between 0 and
        /// 65535.
        /// </summary>
        public ushort? BatchIndex { get; set; }
        public string Batch { get; set; }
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
        public string SplitNumber { get; set; }
        public int? UsedBoardQty { get; set; }
        public int? UsedRemainingQty { get; set; }
        public double? Scrap2 { get; set; }
        public double? Remaining { get; set; }
        public double? BoardsUtilization { get; set; }
        public int? RemainingQty { get; set; }
        public string OptParameter { get; set; }
        public string SawParameter { get; set; }
        /// <summary>
        /// A nullable Guid linking the row to a production solution; null leaves the row unlinked.
        /// </summary>
        public Guid? ProductionSolutionId { get; set; }
    }
}
