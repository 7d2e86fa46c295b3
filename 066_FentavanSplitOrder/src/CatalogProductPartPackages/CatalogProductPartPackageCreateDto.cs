/*
 * Input for creating a part-package record. No field is [Required], so every string may be null,
 * and only the [StringLength] maximums are enforced when DataAnnotations validation runs.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductPartPackages
{
    public class CatalogProductPartPackageCreateDto
    {
        [StringLength(255)]
        public string DetailName { get; set; }

        public int? OrderCnt { get; set; }
        [StringLength(100)]
        public string OrderId { get; set; }
        [StringLength(50)]
        public string PackageCode { get; set; }

        public int? PartCnt { get; set; }

        public int? PartOutboundCnt { get; set; }
        [StringLength(100)]
        public string PlanNo { get; set; }
        [StringLength(100)]
        public string ProductName { get; set; }

        public int? StackCnt { get; set; }
        [StringLength(40)]
        public string upi { get; set; }
        [StringLength(20)]
        public string FCode { get; set; }
        public int? OrderPartCnt { get; set; }
        /// <summary>
        /// Cleng, Width and Thk are plain floats and the two area fields are decimals, so an unset
        /// value stays 0 rather than null.
        /// </summary>
        public float Cleng { get; set; }
        public float Width { get; set; }
        public float Thk { get; set; }
        public decimal NotInStockArea { get; set; }
        public decimal InStockArea { get; set; }
    }
}
