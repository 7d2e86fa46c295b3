/*
 * Returns a package detail to callers. Id and the creation and modification audit fields come from
 * AuditedEntityDto<Guid>, and ShippingOrderPackageStatus carries the package's state as a
 * ShippingPackageStatus value.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.ShippingOrderPackageDetails
{
    public class ShippingOrderPackageDetailDto : AuditedEntityDto<Guid>
    {
        public string ShipmentNo { get; set; }
        public string SalesOrderId { get; set; }
        public string OrderId { get; set; }
        public string PackageCode { get; set; }
        public string PACategory { get; set; }
        public int PackageCnt { get; set; }
        public float PackageArea { get; set; }
        public float PackageWeight { get; set; }
        public float PackageVolume { get; set; }

        public Guid? ShippingOrderId { get; set; }

        public string  Remark { get; set; }

        public ShippingPackageStatus ShippingOrderPackageStatus { get; set; }

    }
}
