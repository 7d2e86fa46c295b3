/*
 * Takes the query arguments for listing shipping-order package details. Paging and sorting come
 * from PagedAndSortedResultRequestDto. FilterText and the string fields narrow results by text.
 * The nullable Min/Max pairs let a caller bound count, area, weight and volume, and either side of
 * a pair may be left unset. ShippingOrderId optionally limits the results to one parent order.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.ShippingOrderPackageDetails
{
    public class GetShippingOrderPackageDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string ShipmentNo { get; set; }
        public string SalesOrderId { get; set; }
        public string OrderId { get; set; }
        public string PackageCode { get; set; }
        public string PACategory { get; set; }
        public int? PackageCntMin { get; set; }
        public int? PackageCntMax { get; set; }
        public float? PackageAreaMin { get; set; }
        public float? PackageAreaMax { get; set; }
        public float? PackageWeightMin { get; set; }
        public float? PackageWeightMax { get; set; }
        public float? PackageVolumeMin { get; set; }
        public float? PackageVolumeMax { get; set; }

        public Guid? ShippingOrderId { get; set; }

    }
}
