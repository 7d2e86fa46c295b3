/*
 * Holds the values for creating one per-material optimization result row. Only PlanNo and Wono are
 * required, and MaterialCode and OptimizeParameter are optional with 200 and 30 character caps.
 * All numeric fields are non-nullable, so any value a caller omits arrives as 0 rather than empty.
 * WorkOrderId is the only nullable field besides the strings.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.OptimizeMaterials
{
    public class OptimizeMaterialCreateDto
    {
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
        /// <summary>
        /// BoardsQty is a double, while the similarly named BoardQtys above is an int; they are
        /// separate fields.
        /// </summary>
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
        /// Nullable, so a row can be created with no work order link.
        /// </summary>
        public Guid? WorkOrderId { get; set; }
    }
}
