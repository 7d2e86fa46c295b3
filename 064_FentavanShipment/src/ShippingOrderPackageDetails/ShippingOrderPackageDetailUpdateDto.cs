/*
 * Takes the editable fields of a package detail, with the same length limits and value-type
 * [Required] behaviour as the create DTO. It carries no Id, so the caller must identify the record
 * to update separately.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.ShippingOrderPackageDetails
{
    public class ShippingOrderPackageDetailUpdateDto 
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
        [Required]
        public int PackageCnt { get; set; }
        [Required]
        public float PackageArea { get; set; }
        [Required]
        public float PackageWeight { get; set; }
        [Required]
        public float PackageVolume { get; set; }

        public Guid? ShippingOrderId { get; set; }
        [StringLength(500)]
        public string Remark { get; set; }
    }
}
