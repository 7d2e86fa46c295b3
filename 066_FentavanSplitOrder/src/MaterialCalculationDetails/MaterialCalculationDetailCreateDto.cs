/*
 * Create input for one material calculation detail line, where MCNO is the only required field.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.SplitOrder.MaterialCalculations;

namespace Fentavan.SplitOrder.MaterialCalculationDetails
{
    public class MaterialCalculationDetailCreateDto
    {
        [StringLength(255)]
        public string ItemCode { get; set; }

        [StringLength(255)]
        public string ItemName { get; set; }

        /// <summary>
        /// Enum.GetValues returns members sorted by value, so index 0 is the lowest-valued ItemType
        /// member, not necessarily the first one declared.
        /// </summary>
        public ItemType ItemType { get; set; } = ((ItemType[])Enum.GetValues(typeof(ItemType)))[0];

        public float Cnt { get; set; }

        /// <summary>
        /// Required rejects a null, empty or whitespace-only MCNO, and StringLength then caps it at
        /// 30 characters.
        /// </summary>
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
