/*
 * Update input for a detail line, with the same fields and limits as the create input.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.SplitOrder.MaterialCalculations;

namespace Fentavan.SplitOrder.MaterialCalculationDetails
{
    public class MaterialCalculationDetailUpdateDto
    {
        [StringLength(255)]
        public string ItemCode { get; set; }

        [StringLength(255)]
        public string ItemName { get; set; }

        /// <summary>
        /// Unlike the create input, ItemType has no initialiser, so a new instance holds
        /// (ItemType)0 whether or not a member has that value.
        /// </summary>
        public Fentavan.SplitOrder.MaterialCalculations.ItemType ItemType { get; set; }

        public float Cnt { get; set; }

        [Required]
        [StringLength(30)]
        public string MCNO { get; set; }

        [StringLength(100)]
        public string UnitCode { get; set; }

        public Guid? MaterialCalculationId { get; set; }
        public double Total { get; set; }
        public virtual string Specifications { get; set; }
    }
}
