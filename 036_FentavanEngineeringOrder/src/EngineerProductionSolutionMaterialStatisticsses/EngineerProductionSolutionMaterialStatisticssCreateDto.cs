/*
 * Carries the fields a client sends to create one material statistics record for a production
 * solution. Its data annotations are checked when the object is validated. It has no Id, unlike
 * the output DTO.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;
namespace Fentavan.EngineeringOrder.EngineerProductionSolutionMaterialStatisticsses
{
    public class EngineerProductionSolutionMaterialStatisticssCreateDto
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
        [Required]
        [StringLength(30)]
        public string SolutionNo { get; set; }
        /// <summary>
        /// This link is nullable and has no annotation, so a record can be created without a parent
        /// solution.
        /// </summary>
        public Guid? EngineerProductionSolutionId { get; set; }
    }
}
