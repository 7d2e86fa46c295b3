/*
 * Holds replacement values for a per-material optimization row, repeating
 * OptimizeMaterialCreateDto property for property with the same Required and StringLength limits.
 * Every numeric field is non-nullable, so a field left out of the request arrives as 0, and the
 * DTO cannot tell that apart from an explicit 0.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.OptimizeMaterials
{
    public class OptimizeMaterialUpdateDto
    {
        /// <summary>
        /// Required rejects null, empty and whitespace-only plan numbers, and StringLength caps the
        /// value at 100 characters.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }
        [Required]
        [StringLength(30)]
        public string Wono { get; set; }
        public int BatchIndex { get; set; }
        public int MaterialIndex { get; set; }
        public int PartsQty { get; set; }
        public double PartsLength { get; set; }
        public double PartsArea { get; set; }
        public double PartsWorkpiece { get; set; }
        public int BoardQtys { get; set; }
        public double BoardArea { get; set; }
        public double BoardWorkpiece { get; set; }
        public int Cycle { get; set; }
        public int CutPictureQtys { get; set; }
        public double CutTime { get; set; }
        public double CutCost { get; set; }
        public double Scrap { get; set; }
        [StringLength(200)]
        public string MaterialCode { get; set; }
        public double BoardsQty { get; set; }
        public double BoardsM2 { get; set; }
        public double BoardsArea { get; set; }
        public double BoardsM3 { get; set; }
        public double BoardsWorkpiece { get; set; }
        public int RemainingQty { get; set; }
        public double RemainingM2 { get; set; }
        public double RemainingArea { get; set; }
        public double RemainingM3 { get; set; }
        public double RemainingWorkpiece { get; set; }
        public double Scrap2 { get; set; }
        public double Remaining { get; set; }
        public double BoardsUtilization { get; set; }
        [StringLength(30)]
        public string OptimizeParameter { get; set; }
        /// <summary>
        /// Nullable, so an update can carry no work order id at all.
        /// </summary>
        public Guid? WorkOrderId { get; set; }
    }
}
