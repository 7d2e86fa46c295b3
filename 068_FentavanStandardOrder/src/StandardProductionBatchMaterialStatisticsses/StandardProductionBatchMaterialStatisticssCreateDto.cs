/*
 * Input for creating one batch material statistics record, validated through DataAnnotations:
 * required strings reject null, empty or whitespace, and each StringLength caps the length.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.StandardOrder.StandardProductionSolutions;

namespace Fentavan.StandardOrder.StandardProductionBatchMaterialStatisticsses
{
    public class StandardProductionBatchMaterialStatisticssCreateDto
    {
        [Required]
        [StringLength(100)]
        public string MateriaCode { get; set; }
        [Required]
        public decimal MaterialArea { get; set; }
        [Required]
        public float MaterialHeight { get; set; }
        [Required]
        [StringLength(100)]
        public string MaterialName { get; set; }
        [Required]
        public float MaterialThinkness { get; set; }
        /// <summary>
        /// Starts at the first member in Enum.GetValues order, which sorts by the values' unsigned
        /// magnitude; an enum with no members would make construction throw.
        /// </summary>
        [Required]
        public StandardMaterialType MaterialType { get; set; } = ((StandardMaterialType[])Enum.GetValues(typeof(StandardMaterialType)))[0];

        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        [Required]
        [StringLength(40)]
        public string PlanNo { get; set; }

        public Guid? StandardProductionBatchId { get; set; }
    }
}
