/*
 * Holds the input for creating a saw-picture record. StringLength caps the text fields and
 * nullable numbers may be left unset, while flag, enum and THK fields fall back to false, zero or
 * their initializers.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.Intergration.Domain.Shared.Optimizations.Boards;

namespace Fentavan.ProductionScheduling.OptimizeSawPictureBrowses
{
    public class OptimizeSawPictureBrowseCreateDto
    {
        [StringLength(100)]
        public string PlanNo { get; set; }
        [StringLength(30)]
        public string Wono { get; set; }
        /// <summary>
        /// Short indexes, matching the short bounds used by the list query.
        /// </summary>
        public short BatchIndex { get; set; }
        public short MaterialIndex { get; set; }
        public int Pictures { get; set; }
        [StringLength(200)]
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
        [StringLength(200)]
        public string SawInformation { get; set; }
        public double? Hours { get; set; }
        public double? CncHours { get; set; }
        public double? BoardsUtilization { get; set; }
        /// <summary>
        /// Raw image bytes; no length limit applies to this array.
        /// </summary>
        public byte[] SawPhoto { get; set; }
        [StringLength(30)]
        public string OptimizeParameter { get; set; }
        public Guid? WorkOrderId { get; set; }

        public virtual bool IsCancel { get; set; }

        public string Remark { get; set;}
        /// <summary>
        /// Starts at the ProcessingType enum's zero value.
        /// </summary>
        public virtual ProcessingType ProcessingType { get; set; } = 0;
        public string MatID { get; set; }        
        /// <summary>
        /// Non-nullable decimal, so it arrives as 0 when omitted.
        /// </summary>
        public decimal THK { get; set; }        
        public string BinCode { get; set; }

        /// <summary>
        /// Starts false, so a record counts as a split picture only when a caller sets it.
        /// </summary>
        public virtual bool IsSplitSawCuttingPicture { get; set; } = false;
    }
}
