/*
 * Input for editing a package line. It has the same required fields and limits as the create
 * input, and it can also set the scan state.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Shipment.DeliveryPlanPackageDetails
{
    public class DeliveryPlanPackageDetailUpdateDto
    {
        [Required]
        [StringLength(30)]
        public string DeliveryPlanNo { get; set; }
        [Required]
        [StringLength(30)]
        public string SalesOrderId { get; set; }
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        [Required]
        [StringLength(50)]
        public string PackageCode { get; set; }
        [Required]
        [StringLength(30)]
        public string PACategory { get; set; }
        /// <summary>
        /// As on create, [Required] on an int or float cannot fail, so an omitted value becomes 0.
        /// </summary>
        [Required]
        public int PackageCnt { get; set; }
        [Required]
        public float PackageArea { get; set; }
        [Required]
        public float PackageWeight { get; set; }
        [Required]
        public float PackageVolume { get; set; }
        public Guid? DeliveryPlanDetailId { get; set; }
        public string ShippingReservationId { get; set; }
        public bool IsAudit { get; set; }
        /// <summary>
        /// Only the update input exposes IsScanned, Scanner and ScanTime, so scan results are
        /// written through edits rather than at creation.
        /// </summary>
        public bool? IsScanned { get; set; }
        /// <summary>
        /// Limited to 256 characters, the same limit the other person-name fields use.
        /// </summary>
        [StringLength(256)]
        public string Scanner { get; set; }
        public DateTime? ScanTime { get; set; }
        [StringLength(30)]
        public string ParentOrderId { get; set; }
        [StringLength(80)]
        public string Customer { get; set; }
    }
}
