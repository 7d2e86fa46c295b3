/*
 * Input for changing a material statistics row, with the same fields and limits as the create
 * input.
 */
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.ProductionSolutionMaterialStatisticss;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.ProductionBatchMaterialStatisticss
{
    public class ProductionBatchMaterialStatisticsUpdateDto: IProductionMaterialStatistics
    {
        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        [Required]
        [StringLength(255)]
        public string MaterialName { get; set; }
        [Required]
        public decimal MaterialArea { get; set; }
        /// <summary>
        /// Unlike the create input, this property has no initializer, so MaterialType starts at the
        /// enum's 0 value whether or not MaterialType names one.
        /// </summary>
        [Required]
        public MaterialType MaterialType { get; set; }
        public Guid? ProductionBatchId { get; set; }
        public string MateriaCode { get; set; }
        public float MaterialHeight { get; set; }
        public float MaterialThinkness { get; set; }
    }
}
