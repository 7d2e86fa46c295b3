/*
 * Input for updating a batch material statistics record, with the same fields and length limits as
 * the create input.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.StandardOrder.StandardProductionSolutions;

namespace Fentavan.StandardOrder.StandardProductionBatchMaterialStatisticsses
{
    public class StandardProductionBatchMaterialStatisticssUpdateDto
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
        /// Unlike the create input, this has no initializer, so an omitted value arrives as the
        /// enum's zero value, and [Required] cannot reject a non-nullable value.
        /// </summary>
        [Required]
        public StandardMaterialType MaterialType { get; set; }
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        [Required]
        [StringLength(40)]
        public string PlanNo { get; set; }

        public Guid? StandardProductionBatchId { get; set; }
    }
}
