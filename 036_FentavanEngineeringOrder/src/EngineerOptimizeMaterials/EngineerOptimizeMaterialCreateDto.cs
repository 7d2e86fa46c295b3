/*
 * Holds the fields for creating one optimized material record. PlanNo and Wono are required
 * strings, and MaterialCode and OptimizeParameter are optional strings with a length cap. All
 * other members are required numbers except the nullable work order link. The update DTO has the
 * same members and rules.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.EngineerOptimizeMaterials
{
    public class EngineerOptimizeMaterialCreateDto
    {
        /// <summary>
        /// Required on a non-nullable number is met by any value, 0 included, so it cannot reject
        /// an omitted int or double.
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
        /// <summary>
        /// BoardsQty is a double while BoardQtys is an int; they are distinct fields of different
        /// types.
        /// </summary>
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
        /// PlanNo may be up to 40 characters and Wono up to 30; a null or blank value fails
        /// Required.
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
        /// Nullable, so a material record can be created with no work order link.
        /// </summary>
        public Guid? EngineerWorkOrderId { get; set; }
    }
}
