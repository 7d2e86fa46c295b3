/*
 * Returns one installation order package detail to callers, and AuditedEntityDto<Guid> adds the
 * Guid Id plus creation and modification audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.InstallationOrderPackageDetails
{
    public class InstallationOrderPackageDetailDto : AuditedEntityDto<Guid>
    {
        public string InstallationOrderNo { get; set; }
        public string SalesOrderId { get; set; }
        public string OrderId { get; set; }
        public string PackageCode { get; set; }
        public string PACategory { get; set; }
        /// <summary>
        /// The four package measures are non-nullable, so they read 0 rather than null when unset.
        /// </summary>
        public int PackageCnt { get; set; }
        public float PackageArea { get; set; }
        public float PackageWeight { get; set; }
        public float PackageVolume { get; set; }
        public Guid? InstallationOrderId { get; set; }
    }
}
