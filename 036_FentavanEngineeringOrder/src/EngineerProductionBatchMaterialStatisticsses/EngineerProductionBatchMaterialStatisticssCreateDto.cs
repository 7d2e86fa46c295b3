/*
 * Input for creating one batch material statistics record, with data annotations fixing which
 * values are required and how long the codes and plan numbers may be.
 */
using Fentavan.EngineeringOrder.EngineerProductionSolutionMaterialStatisticsses;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.EngineerProductionBatchMaterialStatisticsses
{
    public class EngineerProductionBatchMaterialStatisticssCreateDto
    {
        [Required]
        [StringLength(100)]
        public string MateriaCode { get; set; }
        /// <summary>
        /// [Required] cannot fail on a non-nullable decimal, float or enum, so an omitted value
        /// arrives as its default, such as 0.
        /// </summary>
        [Required]
        public decimal MaterialArea { get; set; }
        [Required]
        public float MaterialHeight { get; set; }
        [Required]
        [StringLength(100)]
        public string MaterialName { get; set; }
        [Required]
        public float MaterialThinkness { get; set; }
        [Required]
        public EngineerMaterialType MaterialType { get; set; }
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        [Required]
        [StringLength(30)]
        public string PlanNo { get; set; }
        public Guid? EngineerProductionBatchId { get; set; }
    }
}
