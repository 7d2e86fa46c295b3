/*
 * Carries the fields for creating one remaining-material record from an optimization run: board
 * sizes, area, costs and counts. Unlike the other create DTOs, PlanNo and Wono are optional here,
 * and every numeric field is a non-nullable value.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.EngineerOptimizeRemainingMaterials
{
    public class EngineerOptimizeRemainingMaterialCreateDto
    {
        /// <summary>
        /// Required on these int and double fields always passes, because value types cannot be
        /// null. An omitted number therefore arrives as 0.
        /// </summary>
        [Required]
        public int BatchIndex { get; set; }
        [Required]
        public double BoardsAreaM2 { get; set; }
        [Required]
        public double BoardsCost { get; set; }
        [Required]
        public double BoardsLength { get; set; }
        [Required]
        public int BoardsOrderQuantity { get; set; }
        [Required]
        public double BoardsTotalCost { get; set; }
        [Required]
        public double BoardsWidth { get; set; }
        [Required]
        public int MaterialIndex { get; set; }
        [StringLength(30)]
        public string OptimizeParameter { get; set; }
        [StringLength(200)]
        public string PictureDescription { get; set; }
        [StringLength(40)]
        public string PlanNo { get; set; }
        [Required]
        public int Qty { get; set; }
        [Required]
        public double RemainingBoardsTotalCost { get; set; }
        [StringLength(200)]
        public string RemainingMaterialCode { get; set; }
        [StringLength(30)]
        public string Wono { get; set; }
        public Guid? EngineerWorkOrderId { get; set; }
    }
}
