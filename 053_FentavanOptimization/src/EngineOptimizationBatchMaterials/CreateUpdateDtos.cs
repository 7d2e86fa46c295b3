/*
 * Create and update inputs for an optimization batch material, with identical fields and limits.
 * MatCode, PlanNo and Quantity are required. Board dimensions, cost, limit, grain and type are
 * optional and take their type's default when left out: 0 for the numbers and the zero value of
 * each Boards enum. MatInformation allows up to 1000 characters, the longest limit here.
 */
using Volo.Abp.Application.Dtos;
using Fentavan.Optimization.Boards;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.EngineOptimizationBatchMaterials
{
    public class EngineOptimizationBatchMaterialCreateDto
    {
        /// <summary>
        /// MatCode and PlanNo must be non-empty and within 250 and 100 characters respectively.
        /// </summary>
        [Required]
        [StringLength(250)]
        public string MatCode { get; set; }
        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }
        [Required]
        public int Quantity { get; set; }
        [StringLength(250)]
        public string MatName { get; set; }
        /// <summary>
        /// Board sizes and cost are decimal, exact in base 10, with no range attributes, so 0 or
        /// negative values pass validation.
        /// </summary>
        public decimal BoardsLength { get; set; }
        public decimal BoardsWidth { get; set; }
        public decimal BoardsThikness { get; set; }
        public decimal BoardsCost { get; set; }
        public BoardsLimitType BoardsLimit { get; set; }
        public BoardsGrainType BoardsGrain { get; set; }
        public int MaterialsBookHeight { get; set; }
        public BoardsType BoardsType { get; set; }
        [StringLength(250)]
        public string MaterialsParametersName { get; set; }
        /// <summary>
        /// Double, unlike the decimal board figures, so it holds a binary floating-point value.
        /// </summary>
        public double BoardsPriority { get; set; }
        public int BoardsAllocationQuantity { get; set; }
        [StringLength(1000)]
        public string MatInformation { get; set; }
    }

    public class EngineOptimizationBatchMaterialUpdateDto
    {
        [Required]
        [StringLength(250)]
        public string MatCode { get; set; }
        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }
        [Required]
        public int Quantity { get; set; }
        [StringLength(250)]
        public string MatName { get; set; }
        public decimal BoardsLength { get; set; }
        public decimal BoardsWidth { get; set; }
        public decimal BoardsThikness { get; set; }
        public decimal BoardsCost { get; set; }
        public BoardsLimitType BoardsLimit { get; set; }
        public BoardsGrainType BoardsGrain { get; set; }
        public int MaterialsBookHeight { get; set; }
        public BoardsType BoardsType { get; set; }
        [StringLength(250)]
        public string MaterialsParametersName { get; set; }
        public double BoardsPriority { get; set; }
        public int BoardsAllocationQuantity { get; set; }
        [StringLength(1000)]
        public string MatInformation { get; set; }
    }
}
