/*
 * Input for editing a delivery plan. It has the same required fields and length caps as the create
 * DTO, plus the scanner name and scan time. DeliveryType gets no initializer here, so an omitted
 * value stays at default(DeliveryType), the value 0.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.Shipment.DeliverySettings;

namespace Fentavan.Shipment.DeliveryPlans
{
    public  class DeliveryPlanUpdateDto 
    {
        [Required]
        [StringLength(30)]
        public string DeliveryPlanNo { get; set; }
        /// <summary>
        /// Required never fails on a non-nullable enum, so it does not show whether a type was
        /// actually sent.
        /// </summary>
        [Required]
        public DeliveryType DeliveryType { get; set; }

        [Required]
        [StringLength(256)]
        public string Handler { get; set; }
        /// <summary>
        /// Like the enum above, a non-nullable DateTime always passes Required. An unset date stays
        /// at DateTime.MinValue.
        /// </summary>
        [Required]
        public DateTime PlanDeliveryDate { get; set; }
        public DateTime? ActualDeliveryDate { get; set; }
        [StringLength(500)]
        public string Remark { get; set; }
        [StringLength(256)]
        public string Auditor { get; set; }
        public bool IsAudit { get; set; }
        public DateTime? AuditDate { get; set; }
        [StringLength(150)]
        public string Trips { get; set; }
        [StringLength(150)]
        public string LicensePlateNo { get; set; }
        [StringLength(30)]
        public string DriverTel { get; set; }
        [StringLength(256)]
        public string Driver { get; set; }
        [StringLength(30)]
        public string Consignee { get; set; }
        [StringLength(300)]
        public string Address { get; set; }
        [StringLength(300)]
        public string Tel { get; set; }
        public DateTime? ActualDepartureDate { get; set; }
        [StringLength(256)]
        public string Exporter { get; set; }
        public DateTime? ExportDate { get; set; }
        public int TotalPackCnt { get; set; }
        public bool IsReject { get; set; }
        [StringLength(256)]
        public string Rejector { get; set; }
        public DateTime? RejectDate { get; set; }
        public Guid? DelivererId { get; set; }
        public bool? IsScanned { get; set; }
        /// <summary>
        /// Scanner is capped at 256 characters. Null still passes, since StringLength checks only
        /// non-null text.
        /// </summary>
        [StringLength(256)]
        public string Scanner { get; set; }
        public DateTime? ScanTime { get; set; }
        public float PackageWeight { get; set; }
        public float PackageVolume { get; set; }
        public DeliveryPlanStatus DeliveryPlanState { get; set; }
        [StringLength(300)]
        public string Operator { get; set; }
        /// <summary>
        /// Mileage and each fee are nullable, so null stays distinct from 0.
        /// </summary>
        public decimal? Mileage { get; set; }
        public decimal? DeliveryFee { get; set; }
        public decimal? UpstairsFee { get; set; }
        public decimal? HandlingFee { get; set; }
        public decimal? SortingCharge { get; set; }
        public decimal? OtherFee { get; set; }
        
    }
}
