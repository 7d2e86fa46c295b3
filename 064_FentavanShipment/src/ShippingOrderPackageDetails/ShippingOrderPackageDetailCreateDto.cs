/*
 * Takes input for creating a package detail. Its data annotations cap string lengths, e.g.
 * ShipmentNo at 200 and PackageCode at 50, and these limits are checked when the DTO is validated
 * as input.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.ShippingOrderPackageDetails
{
    public class ShippingOrderPackageDetailCreateDto 
    {
        [Required]
        [StringLength(200)]
        public string ShipmentNo { get; set; }
        [StringLength(30)]
        public string SalesOrderId { get; set; }
        [StringLength(30)]
        public string OrderId { get; set; }
        [StringLength(50)]
        public string PackageCode { get; set; }
        [StringLength(30)]
        public string PACategory { get; set; }
        /// <summary>
        /// [Required] cannot reject a value-type field, since an int or float is never null. An
        /// omitted value therefore arrives as 0 and passes validation. The same holds for the three
        /// float fields below.
        /// </summary>
        [Required]
        public int PackageCnt { get; set; }
        [Required]
        public float PackageArea { get; set; }
        [Required]
        public float PackageWeight { get; set; }
        [Required]
        public float PackageVolume { get; set; }
        [StringLength(500)]
        public string Remark { get; set; }

        /// <summary>
        /// Nullable, so a detail can be created without a parent shipping order.
        /// </summary>
        public Guid? ShippingOrderId { get; set; }
    }
}
