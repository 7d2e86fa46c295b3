/*
 * Update input for a pool detail row, with the same fields and limits as the create input.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.SplitOrder.MaterialCalculations;

namespace Fentavan.SplitOrder.MaterialCalculationPoolDetails
{
    public class MaterialCalculationPoolDetailUpdateDto
    {
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }

        [StringLength(100)]
        public string Cpid { get; set; }

        [StringLength(255)]
        public string DetailName { get; set; }

        [StringLength(255)]
        public string ArticleID { get; set; }

        /// <summary>
        /// Floats default to 0, so an omitted dimension or count arrives as 0, not null.
        /// </summary>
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
        /// There is no initialiser here, so DetailType starts as (ItemType)0 rather than the create
        /// input's lowest-valued member; send it explicitly to get a chosen type.
        /// </summary>
        public Fentavan.SplitOrder.MaterialCalculations.ItemType DetailType { get; set; }

        public Guid? MaterialCalculationPoolId { get; set; }
    }
}
