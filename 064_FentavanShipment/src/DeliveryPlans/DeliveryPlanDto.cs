/*
 * Output shape of a delivery plan. Through AuditedEntityDto<Guid> it adds the ABP id and the
 * creation and last-modification time and user. It repeats the create and update fields without
 * validation attributes. It also carries the scanner name and scan time, which the update DTO
 * accepts but the create DTO does not.
 */
using Fentavan.Shipment.DeliverySettings;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.DeliveryPlans
{
    public  class DeliveryPlanDto : AuditedEntityDto<Guid>
    {
        public string DeliveryPlanNo { get; set; }
        public DeliveryType DeliveryType { get; set; }
        public string Handler { get; set; }
        public DateTime PlanDeliveryDate { get; set; }
        public DateTime? ActualDeliveryDate { get; set; }
        public string Remark { get; set; }
        public string Auditor { get; set; }
        public bool IsAudit { get; set; }
        public DateTime? AuditDate { get; set; }
        public string Trips { get; set; }
        public string Consignee { get; set; }
        public string Address { get; set; }
        public string Tel { get; set; }
        public DateTime? ActualDepartureDate { get; set; }
        public string LicensePlateNo { get; set; }
        public string Exporter { get; set; }
        public DateTime? ExportDate { get; set; }
        public int TotalPackCnt { get; set; }
        public bool IsReject { get; set; }
        public string Rejector { get; set; }
        public DateTime? RejectDate { get; set; }
        public string Driver { get; set; }
        public string DriverTel { get; set; }
        public Guid? DelivererId { get; set; }
        /// <summary>
        /// The flag is nullable, so a plan can report scanned, not scanned, or no value at all.
        /// </summary>
        public bool? IsScanned { get; set; }
        public string Scanner { get; set; }
        public DateTime? ScanTime { get; set; }
        public DeliveryPlanStatus DeliveryPlanState { get; set; }
        /// <summary>
        /// Package weight and volume are plain floats and read as 0 when never set.
        /// </summary>
        public float PackageWeight { get; set; }
        public float PackageVolume { get; set; }
        public string Operator { get; set; }
        /// <summary>
        /// Mileage and each fee are nullable decimals, so null marks a value never entered, as
        /// distinct from 0.
        /// </summary>
        public decimal? Mileage { get; set; }
        public decimal? DeliveryFee { get; set; }
        public decimal? UpstairsFee { get; set; }
        public decimal? HandlingFee { get; set; }
        public decimal? SortingCharge { get; set; }
        public decimal? OtherFee { get; set; }
        
    }
}
