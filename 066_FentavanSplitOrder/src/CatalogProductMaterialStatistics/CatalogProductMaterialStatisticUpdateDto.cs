/*
 * Holds the replacement values for an existing material statistic. It has the same members, length
 * caps and Required markers as the create DTO, and it has no Id member.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.CatalogProductMaterialStatistics
{
    public class CatalogProductMaterialStatisticUpdateDto
    {
        /// <summary>
        /// As in the create DTO, Required cannot fail on a double, so an omitted Cnt, Length, Thk
        /// or Width becomes 0.
        /// </summary>
        [Required]
        public double Cnt { get; set; }
        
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

        /// <summary>
        /// ProductCode must be non-blank and at most 30 characters, a tighter cap than the 500 used
        /// for detail and material text.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string ProductCode { get; set; }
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
