/*
 * Holds the input for creating an optimize saw record; PlanNo and Wono are required and
 * length-capped, and SawContent has no length limit.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.OptimizeSaws
{
    public class OptimizeSawCreateDto
    {
        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }
        [Required]
        [StringLength(30)]
        public string Wono { get; set; }
        public string SawContent { get; set; }
        public Guid? WorkOrderId { get; set; }
        public string OptimizeParameter { get; set; }
        /// <summary>
        /// Starts null, and the read DTO has no such field.
        /// </summary>
        public virtual string SplitSawCuttingPictureSawContent { get; set; } = null;

    }
}
