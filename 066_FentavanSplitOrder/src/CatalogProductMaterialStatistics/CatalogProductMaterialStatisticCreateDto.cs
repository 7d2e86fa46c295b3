/*
 * Carries the fields a caller supplies to add one material statistic row. DataAnnotations
 * attributes cap string lengths and mark required members. The numeric members are plain doubles,
 * and CatalogProductId is the only nullable value.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.CatalogProductMaterialStatistics
{
    public class CatalogProductMaterialStatisticCreateDto
    {
        /// <summary>
        /// RequiredAttribute only rejects null, so it never fails on this non-nullable double, and
        /// an omitted Cnt binds as 0.
        /// </summary>
        [Required]
        public double Cnt { get; set; }
        
        /// <summary>
        /// Required on a string rejects null, empty and whitespace-only values, and StringLength
        /// caps DetailCode at 500 characters.
        /// </summary>
        [Required]
        [StringLength(500)]
        public string DetailCode { get; set; }

        [StringLength(500)]
        public string DetailName { get; set; }

        [Required]
        public double Length { get; set; }

        [StringLength(500)]
        public string MatId { get; set; }

        [StringLength(500)]
        public string MatName { get; set; }

        [Required]
        public double Thk { get; set; }

        [Required]
        public double Width { get; set; }

        [Required]
        [StringLength(30)]
        public string ProductCode { get; set; }
        /// <summary>
        /// Nullable, so a caller can leave the catalog product id unset.
        /// </summary>
        public Guid? CatalogProductId { get; set; }
        [StringLength(30)]
        public string MaterialStatisticType { get; set; }
        [StringLength(500)]
        public string Routing { get; set; }
        [StringLength(80)]
        public string Info1 { get; set; }
        [StringLength(80)]
        public string Info2 { get; set; }
        [StringLength(80)]
        public string Info3 { get; set; }
        [StringLength(80)]
        public string Info4 { get; set; }
        [StringLength(80)]
        public string Info5 { get; set; }
    }
}
