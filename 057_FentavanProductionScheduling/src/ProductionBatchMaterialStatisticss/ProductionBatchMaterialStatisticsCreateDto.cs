/*
 * Input for creating a material statistics row for a production batch, validated through its
 * DataAnnotations. It shares the IProductionMaterialStatistics interface with the update and
 * output types.
 */
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.ProductionSolutionMaterialStatisticss;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.ProductionBatchMaterialStatisticss
{
    public class ProductionBatchMaterialStatisticsCreateDto: IProductionMaterialStatistics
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
        /// Enum.GetValues returns members sorted by value, so the default is the MaterialType
        /// member with the lowest unsigned value, which need not be 0.
        /// </summary>
        [Required]
        public MaterialType MaterialType { get; set; } = ((MaterialType[])Enum.GetValues(typeof(MaterialType)))[0];
        public Guid? ProductionBatchId { get; set; }
        public string MateriaCode { get; set; }
        public float MaterialHeight { get; set; }
        public float MaterialThinkness { get; set; }
    }
}
