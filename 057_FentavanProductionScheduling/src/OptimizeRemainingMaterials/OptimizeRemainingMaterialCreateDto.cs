/*
 * Holds the input for creating a remaining-material record, capping text lengths through
 * StringLength.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.OptimizeRemainingMaterials
{
    public class OptimizeRemainingMaterialCreateDto
    {
        /// <summary>
        /// No Required attribute here, so PlanNo and Wono may be null, unlike the optimize queue
        /// and saw create inputs.
        /// </summary>
        [StringLength(100)]
        public string PlanNo { get; set; }
        [StringLength(30)]
        public string Wono { get; set; }
        public int BatchIndex { get; set; }
        public int MaterialIndex { get; set; }
        public int Qty { get; set; }
        [StringLength(200)]
        public string RemainingMaterialCode { get; set; }
        /// <summary>
        /// Non-nullable numbers, so any field left out arrives as 0.
        /// </summary>
        public double BoardsLength { get; set; }
        public double BoardsWidth { get; set; }
        public int BoardsOrderQuantity { get; set; }
        public double BoardsAreaM2 { get; set; }
        public double BoardsCost { get; set; }
        public double BoardsTotalCost { get; set; }
        public double RemainingBoardsTotalCost { get; set; }
        [StringLength(200)]
        public string PictureDescription { get; set; }
        [StringLength(30)]
        public string OptimizeParameter { get; set; }
        /// <summary>
        /// Optional link to a work order.
        /// </summary>
        public Guid? WorkOrderId { get; set; }
    }
}
