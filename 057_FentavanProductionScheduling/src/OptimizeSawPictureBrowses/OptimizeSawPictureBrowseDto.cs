/*
 * Returns a saw-picture record. The ABP AuditedEntityDto base supplies the Guid Id and audit times
 * and user ids, and the data fields match the create and update inputs but carry no length
 * attributes.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.Intergration.Domain.Shared.Optimizations.Boards;

namespace Fentavan.ProductionScheduling.OptimizeSawPictureBrowses
{
    public class OptimizeSawPictureBrowseDto : AuditedEntityDto<Guid>
    {
        public string PlanNo { get; set; }
        public string Wono { get; set; }
        public short BatchIndex { get; set; }
        public short MaterialIndex { get; set; }
        public int Pictures { get; set; }
        public string MaterialCode { get; set; }
        public double? Length { get; set; }
        public double? Width { get; set; }
        public double? Scrap { get; set; }
        public int? BoardsQty { get; set; }
        public int? Cycle { get; set; }
        public int? Slanting { get; set; }
        public int? DieCutting { get; set; }
        public double? CycleMiniute { get; set; }
        public double? TotalHours { get; set; }
        public int? OpenWorkPiece { get; set; }
        public string SawInformation { get; set; }
        public double? Hours { get; set; }
        public double? CncHours { get; set; }
        public double? BoardsUtilization { get; set; }
        /// <summary>
        /// Holds the picture as raw bytes, so returning a record also returns its image bytes.
        /// </summary>
        public byte[] SawPhoto { get; set; }
        public string OptimizeParameter { get; set; }
        public Guid? WorkOrderId { get; set; }

        /// <summary>
        /// Plain bool, so it reads false when unset.
        /// </summary>
        public virtual bool IsCancel { get; set; }

        public string Remark { get; set;}
        public virtual ProcessingType ProcessingType { get; set; } = 0;

        public string MatID { get; set; }        
        /// <summary>
        /// Decimal and not nullable, so an unset THK reads 0.
        /// </summary>
        public decimal THK { get; set; }        
        public string BinCode { get; set; }

        /// <summary>
        /// Starts false, matching the create and update inputs.
        /// </summary>
        public virtual bool IsSplitSawCuttingPicture { get; set; } = false;
    }
}
