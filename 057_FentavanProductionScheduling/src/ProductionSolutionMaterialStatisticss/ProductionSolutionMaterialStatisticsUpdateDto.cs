/*
 * Input for editing a material statistics row, field for field like the create DTO.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.ProductionSolutionMaterialStatisticss
{
    public class ProductionSolutionMaterialStatisticsUpdateDto : IProductionMaterialStatistics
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
        /// <summary>
        /// Unlike the create DTO, MaterialType has no initializer here, so when never set it holds
        /// the enum's zero value. As a value type it is never null, so [Required] cannot reject it.
        /// </summary>
        [Required]
        public MaterialType MaterialType { get; set; }
        public Guid? ProductionSolutionId { get; set; }
        public string MateriaCode { get; set; }
        public float MaterialHeight { get; set; }
        public float MaterialThinkness { get; set; }
    }
}
