/*
 * Output shape of an optimize batch browse record, with the same fields as its create and update
 * inputs. It derives from AuditedEntityDto<Guid>, which adds Id and creation and modification
 * audit data. Unlike the machine and operation outputs, it has no deletion data.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.OptimizeBatchBrowses
{
    public class OptimizeBatchBrowseDto : AuditedEntityDto<Guid>
    {
        public string PlanNo { get; set; }
        public string Wono { get; set; }
        public short? BatchIndex { get; set; }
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
        public string OptimizeParameter { get; set; }
        /// <summary>
        /// Nullable, so a record can come back with no work order link.
        /// </summary>
        public Guid? WorkOrderId { get; set; }
    }
}
