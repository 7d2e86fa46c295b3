/*
 * Output shape of a package line. It adds the Id and audit times, plus the scan state fields and
 * ExceptionStatus that the create input lacks.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.DeliveryPlanPackageDetails
{
    public class DeliveryPlanPackageDetailDto : AuditedEntityDto<Guid>
    {
        public string DeliveryPlanNo { get; set; }
        public string SalesOrderId { get; set; }
        public string OrderId { get; set; }
        public string PackageCode { get; set; }
        public string PACategory { get; set; }
        public int PackageCnt { get; set; }
        public float PackageArea { get; set; }
        public float PackageWeight { get; set; }
        public float PackageVolume { get; set; }
        public Guid? DeliveryPlanDetailId { get; set; }
        public string ShippingReservationId { get; set; }
        public bool IsAudit { get; set; }
        /// <summary>
        /// Null, true and false are three distinct states. Together with Scanner and ScanTime, this
        /// records the scan of the package.
        /// </summary>
        public bool? IsScanned { get; set; }
        public string Scanner { get; set; }
        public DateTime? ScanTime { get; set; }
        public string ParentOrderId { get; set; }
        public string Customer { get; set; }
        /// <summary>
        /// A plain bool, false by default. No create or update input here sets it.
        /// </summary>
        public bool ExceptionStatus { get; set; }
    }
}
