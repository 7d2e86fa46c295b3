/*
 * Holds the replacement values for an existing optimized material record, matching
 * EngineerOptimizeMaterialCreateDto member for member with the same attributes. It has no Id, so
 * the record to update is named outside this body. The audit fields of EngineerOptimizeMaterialDto
 * cannot be set through it.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.EngineerOptimizeMaterials
{
    public class EngineerOptimizeMaterialUpdateDto
    {
        /// <summary>
        /// A non-nullable int always meets Required, so an omitted BatchIndex passes validation as
        /// 0.
        /// </summary>
        [Required]
        public int BatchIndex { get; set; }
        [Required]
        public double BoardArea { get; set; }
        [Required]
        public int BoardQtys { get; set; }
        [Required]
        public double BoardsArea { get; set; }
        [Required]
        public double BoardsM2 { get; set; }
        [Required]
        public double BoardsM3 { get; set; }
        [Required]
        public double BoardsQty { get; set; }
        [Required]
        public double BoardsUtilization { get; set; }
        [Required]
        public double BoardsWorkpiece { get; set; }
        [Required]
        public double BoardWorkpiece { get; set; }
        [Required]
        public double CutCost { get; set; }
        [Required]
        public int CutPictureQtys { get; set; }
        [Required]
        public double CutTime { get; set; }
        [Required]
        public int Cycle { get; set; }
        /// <summary>
        /// MaterialCode and OptimizeParameter may be null, because StringLength accepts null and
        /// only caps the length at 200 and 30 characters.
        /// </summary>
        [StringLength(200)]
        public string MaterialCode { get; set; }
        [Required]
        public int MaterialIndex { get; set; }
        [StringLength(30)]
        public string OptimizeParameter { get; set; }
        [Required]
        public double PartsArea { get; set; }
        [Required]
        public double PartsLength { get; set; }
        [Required]
        public int PartsQty { get; set; }
        [Required]
        public double PartsWorkpiece { get; set; }
        /// <summary>
        /// PlanNo allows 40 characters and Wono 30; both reject null or whitespace-only values.
        /// </summary>
        [Required]
        [StringLength(40)]
        public string PlanNo { get; set; }
        [Required]
        public double Remaining { get; set; }
        [Required]
        public double RemainingArea { get; set; }
        [Required]
        public double RemainingM2 { get; set; }
        [Required]
        public double RemainingM3 { get; set; }
        [Required]
        public int RemainingQty { get; set; }
        [Required]
        public double RemainingWorkpiece { get; set; }
        [Required]
        public double Scrap { get; set; }
        [Required]
        public double Scrap2 { get; set; }
        [Required]
        [StringLength(30)]
        public string Wono { get; set; }
        /// <summary>
        /// The only nullable member; null carries no work order link.
        /// </summary>
        public Guid? EngineerWorkOrderId { get; set; }
    }
}
