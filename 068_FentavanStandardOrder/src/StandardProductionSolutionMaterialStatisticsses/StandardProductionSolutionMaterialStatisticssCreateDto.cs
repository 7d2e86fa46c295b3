/*
 * Defines the input for creating a material statistics record. Every field except the solution
 * link is marked Required, and MateriaCode and MaterialName allow up to 100 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.StandardOrder.StandardProductionSolutions;

namespace Fentavan.StandardOrder.StandardProductionSolutionMaterialStatisticsses
{
    public class StandardProductionSolutionMaterialStatisticssCreateDto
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
        /// Defaults to the first element that Enum.GetValues returns, which is sorted by the
        /// unsigned magnitude of the values. A new object therefore holds that member, and the
        /// initializer would throw if the enum had no members.
        /// </summary>
        [Required]
        public StandardMaterialType MaterialType { get; set; } = ((StandardMaterialType[])Enum.GetValues(typeof(StandardMaterialType)))[0];
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        [Required]
        [StringLength(40)]
        public string SolutionNo { get; set; }
        
        public Guid? StandardProductionSolutionId { get; set; }
    }
}
