/*
 * Create input for one pool detail row: identifiers, three float dimensions, a count, material
 * fields and a type. Only OrderId is required.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.SplitOrder.MaterialCalculations;

namespace Fentavan.SplitOrder.MaterialCalculationPoolDetails
{
    public class MaterialCalculationPoolDetailCreateDto
    {
        /// <summary>
        /// Required rejects a null, empty or whitespace-only OrderId, and anything over 30
        /// characters fails StringLength.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }

        [StringLength(100)]
        public string Cpid { get; set; }

        [StringLength(255)]
        public string DetailName { get; set; }

        [StringLength(255)]
        public string ArticleID { get; set; }

        public float Length { get; set; }

        public float Width { get; set; }

        public float Thk { get; set; }

        public float Cnt { get; set; }

        [StringLength(32)]
        public string Barcode { get; set; }

        [StringLength(100)]
        public string Matid { get; set; }

        [StringLength(100)]
        public string Matname { get; set; }

        [StringLength(50)]
        public string Matgrid { get; set; }
        
        /// <summary>
        /// Defaults to the lowest-valued ItemType member, which Enum.GetValues returns first.
        /// </summary>
        public ItemType DetailType { get; set; } = ((ItemType[])Enum.GetValues(typeof(ItemType)))[0];

        public Guid? MaterialCalculationPoolId { get; set; }
    }
}
