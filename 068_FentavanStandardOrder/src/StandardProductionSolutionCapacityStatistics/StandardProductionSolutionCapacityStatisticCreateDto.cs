/*
 * Input for creating one solution capacity statistic, validated by DataAnnotations: OPCode holds
 * at most 20 characters, OrderId 30 and SolutionNo 40.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardProductionSolutionCapacityStatistics
{
    public class StandardProductionSolutionCapacityStatisticCreateDto
    {
        [Required]
        [StringLength(20)]
        public string OPCode { get; set; }
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        /// <summary>
        /// [Required] cannot fail on these non-nullable decimals; an omitted value arrives as 0.
        /// </summary>
        [Required]
        public decimal PartArea { get; set; }
        [Required]
        public decimal PartMeters { get; set; }
        [Required]
        public decimal PartQty { get; set; }
        [Required]
        public DateTime SolutionCreateDate { get; set; }
        [Required]
        [StringLength(40)]
        public string SolutionNo { get; set; }

        public Guid? StandardProductionSolutionId { get; set; }
    }
}
