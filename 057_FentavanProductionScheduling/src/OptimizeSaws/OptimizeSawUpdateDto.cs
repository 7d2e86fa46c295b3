/*
 * Holds the input for updating an optimize saw record, with required, length-capped PlanNo and
 * Wono and uncapped SawContent.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.OptimizeSaws
{
    public class OptimizeSawUpdateDto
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
        /// Starts null unless the caller supplies split-picture content.
        /// </summary>
        public virtual string SplitSawCuttingPictureSawContent { get; set; } = null;

    }
}
