/*
 * Holds the input for updating a saw-picture record, with the same fields, length caps and
 * defaults as the create input.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.Intergration.Domain.Shared.Optimizations.Boards;

namespace Fentavan.ProductionScheduling.OptimizeSawPictureBrowses
{
    public class OptimizeSawPictureBrowseUpdateDto
    {
        /// <summary>
        /// No Required attribute, so a null PlanNo or Wono passes validation.
        /// </summary>
        [StringLength(100)]
        public string PlanNo { get; set; }
        [StringLength(30)]
        public string Wono { get; set; }
        /// <summary>
        /// Non-nullable shorts and int, so an omitted value arrives as 0.
        /// </summary>
        public short BatchIndex { get; set; }
        public short MaterialIndex { get; set; }
        public int Pictures { get; set; }
        [StringLength(200)]
        public string MaterialCode { get; set; }
        /// <summary>
        /// Nullable numbers, so an update can carry null for any measurement or time field.
        /// </summary>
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
        [StringLength(200)]
        public string SawInformation { get; set; }
        public double? Hours { get; set; }
        public double? CncHours { get; set; }
        public double? BoardsUtilization { get; set; }
        /// <summary>
        /// Raw image bytes with no size limit.
        /// </summary>
        public byte[] SawPhoto { get; set; }
        [StringLength(30)]
        public string OptimizeParameter { get; set; }
        public Guid? WorkOrderId { get; set; }
        /// <summary>
        /// Plain bool, so an update that omits it sends false.
        /// </summary>
        public virtual bool IsCancel { get; set; }

        public string Remark { get; set;}
        public virtual ProcessingType ProcessingType { get; set; } = 0;
        public string MatID { get; set; }        
        public decimal THK { get; set; }        
        public string BinCode { get; set; }

        /// <summary>
        /// Defaults to false unless the caller marks the picture as split.
        /// </summary>
        public virtual bool IsSplitSawCuttingPicture { get; set; } = false;
    }
}
