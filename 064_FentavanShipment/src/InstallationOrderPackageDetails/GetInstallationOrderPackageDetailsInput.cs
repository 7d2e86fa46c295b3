/*
 * Carries the query for listing installation order package details. It combines ABP paging and
 * sorting, a FilterText, single-value text criteria, and nullable Min/Max pairs for count, area,
 * weight and volume.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.InstallationOrderPackageDetails
{
    public class GetInstallationOrderPackageDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string InstallationOrderNo { get; set; }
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
        public Guid? InstallationOrderId { get; set; }

        /// <summary>
        /// The constructor sets nothing, so every criterion starts null and paging keeps the base
        /// class defaults.
        /// </summary>
        public GetInstallationOrderPackageDetailsInput()
        {

        }
    }
}
