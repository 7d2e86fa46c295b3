/*
 * Input for creating one material statistics row. It implements IProductionMaterialStatistics, as
 * the update and output DTOs do.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.ProductionSolutionMaterialStatisticss
{
    public class ProductionSolutionMaterialStatisticsCreateDto : IProductionMaterialStatistics
    {
        [Required]
        [StringLength(30)]
        public string SolutionNo { get; set; }
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        [Required]
        [StringLength(255)]
        public string MaterialName { get; set; }
        [Required]
        public decimal MaterialArea { get; set; }
        [Required]
        public MaterialType MaterialType { get; set; } = ((MaterialType[])Enum.GetValues(typeof(MaterialType)))[0];
        public Guid? ProductionSolutionId { get; set; }
        public string MateriaCode { get; set; }
        public float MaterialHeight { get; set; }
        public float MaterialThinkness { get; set; }
    }
}
