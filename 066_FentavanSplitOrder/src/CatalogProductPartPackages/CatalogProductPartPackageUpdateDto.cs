/*
 * Input for updating a part-package record, field for field the same as the create input, with no
 * Id and no outbound fields.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductPartPackages
{
    public class CatalogProductPartPackageUpdateDto
    {
        [StringLength(255)]
        public string DetailName { get; set; }

        /// <summary>
        /// The count fields are nullable ints, so a caller can send null. The float dimensions and
        /// decimal areas cannot be null and default to 0.
        /// </summary>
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
        public float Cleng { get; set; }
        public float Width { get; set; }
        public float Thk { get; set; }
        public decimal NotInStockArea { get; set; }
        public decimal InStockArea { get; set; }
    }
}
