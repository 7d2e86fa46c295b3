/*
 * Defines the input for editing a material statistics record, with the same fields and limits as
 * the create DTO and no Id of its own.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.StandardOrder.StandardProductionSolutions;

namespace Fentavan.StandardOrder.StandardProductionSolutionMaterialStatisticsses
{
    public class StandardProductionSolutionMaterialStatisticssUpdateDto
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
        /// Unlike the create DTO, there is no initializer here, so a new instance starts at the
        /// enum's zero value. Required passes any value that arrives.
        /// </summary>
        [Required]
        public StandardMaterialType MaterialType { get; set; }
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        [Required]
        [StringLength(40)]
        public string SolutionNo { get; set; }
        
        public Guid? StandardProductionSolutionId { get; set; }
    }
}
