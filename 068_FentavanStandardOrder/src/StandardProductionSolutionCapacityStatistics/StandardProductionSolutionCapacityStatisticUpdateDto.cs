/*
 * Input for updating a solution capacity statistic, with the same fields and length limits as the
 * create input.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardProductionSolutionCapacityStatistics
{
    public class StandardProductionSolutionCapacityStatisticUpdateDto
    {
        [Required]
        [StringLength(20)]
        public string OPCode { get; set; }
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        /// <summary>
        /// These decimals and the date are non-nullable, so [Required] always passes, and an
        /// omitted value arrives as 0 or DateTime.MinValue.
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
