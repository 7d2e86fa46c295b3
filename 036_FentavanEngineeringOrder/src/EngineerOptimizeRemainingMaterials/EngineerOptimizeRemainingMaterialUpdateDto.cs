/*
 * Carries the replacement values for an existing remaining-material record, with the same fields
 * and limits as the create DTO and no Id.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.EngineerOptimizeRemainingMaterials
{
    public class EngineerOptimizeRemainingMaterialUpdateDto
    {
        /// <summary>
        /// Required cannot reject a missing int, so BatchIndex and the other numbers default to 0
        /// when they are omitted.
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
        /// <summary>
        /// PlanNo and Wono have only length caps here, so null or empty values pass validation.
        /// </summary>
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
