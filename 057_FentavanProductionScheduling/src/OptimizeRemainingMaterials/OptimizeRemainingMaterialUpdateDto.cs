/*
 * Holds the input for updating a remaining-material record, with the same fields and length caps
 * as the create input.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.OptimizeRemainingMaterials
{
    public class OptimizeRemainingMaterialUpdateDto
    {
        /// <summary>
        /// Not Required, so a null PlanNo or Wono passes validation.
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
        /// Non-nullable, so a field omitted from an update arrives as 0 rather than being left
        /// unset.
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
        /// Nullable, so an update can carry no work order.
        /// </summary>
        public Guid? WorkOrderId { get; set; }
    }
}
