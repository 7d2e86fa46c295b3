/*
 * Input for creating one package line under a delivery plan detail. It holds the package's code,
 * category, count and physical measures. The identifier and measure fields are marked required,
 * and ParentOrderId and Customer are optional but length-limited.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Shipment.DeliveryPlanPackageDetails
{
    public class DeliveryPlanPackageDetailCreateDto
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
        /// [Required] only rejects null, and an int can never be null. An omitted PackageCnt
        /// therefore binds as 0 and passes.
        /// </summary>
        [Required]
        public int PackageCnt { get; set; }
        /// <summary>
        /// The same applies to the float measures: leaving out area, weight or volume gives 0
        /// without a validation error.
        /// </summary>
        [Required]
        public float PackageArea { get; set; }
        [Required]
        public float PackageWeight { get; set; }
        [Required]
        public float PackageVolume { get; set; }
        /// <summary>
        /// Nullable, so a package line can exist without a link to a DeliveryPlanDetail Id.
        /// </summary>
        public Guid? DeliveryPlanDetailId { get; set; }
        /// <summary>
        /// This has no StringLength, unlike the other identifiers, so its length is not limited
        /// here.
        /// </summary>
        public string ShippingReservationId { get; set; }
        public bool IsAudit { get; set; }
        [StringLength(30)]
        public string ParentOrderId { get; set; }
        [StringLength(80)]
        public string Customer { get; set; }
    }
}
