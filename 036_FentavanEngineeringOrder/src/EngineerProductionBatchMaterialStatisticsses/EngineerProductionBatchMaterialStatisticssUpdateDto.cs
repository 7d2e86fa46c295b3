/*
 * Input for replacing the fields of an existing record, with the same rules as the create input;
 * it carries no Id, so the target record is identified apart from this object.
 */
using Fentavan.EngineeringOrder.EngineerProductionSolutionMaterialStatisticsses;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.EngineerProductionBatchMaterialStatisticsses
{
    public class EngineerProductionBatchMaterialStatisticssUpdateDto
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
        [Required]
        public EngineerMaterialType MaterialType { get; set; }
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        /// <summary>
        /// PlanNo and OrderId are capped at 30 characters, so a 31-character value fails
        /// validation.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string PlanNo { get; set; }
        public Guid? EngineerProductionBatchId { get; set; }
    }
}
