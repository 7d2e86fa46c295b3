/*
 * Input for creating a delivery plan, checked through data annotations. The plan number, delivery
 * type, handler and planned date are marked required, and the text fields have length caps. Dates,
 * audit, rejection, scan and fee values are optional. DeliveryType starts at a defined enum
 * member, so a caller that leaves it out still sends a named type.
 */
using System;
using System.Linq;
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;
using Fentavan.Shipment.DeliverySettings;

namespace Fentavan.Shipment.DeliveryPlans
{
    public  class DeliveryPlanCreateDto 
    {
        /// <summary>
        /// Required rejects null, empty and whitespace-only text. StringLength(30) caps the plan
        /// number at 30 characters.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string DeliveryPlanNo { get; set; }
        
        /// <summary>
        /// Enum.GetValues returns the members sorted by their underlying value, and First takes the
        /// first of them. Required cannot fail on this non-nullable enum, so the default is what an
        /// omitted type becomes.
        /// </summary>
        [Required]
        public DeliveryType DeliveryType { get; set; } = Enum.GetValues(typeof(DeliveryType)).Cast<DeliveryType>().First();
        
        [Required]
        [StringLength(256)]
        public string Handler { get; set; }
        /// <summary>
        /// This DateTime is not nullable, so Required never fails on it. An unset value stays at
        /// DateTime.MinValue.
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
        /// <summary>
        /// Scanner and scan time appear in DeliveryPlanUpdateDto but not here. This DTO carries
        /// only the nullable scanned flag.
        /// </summary>
        public bool? IsScanned { get; set; }
        public float PackageWeight { get; set; }
        public float PackageVolume { get; set; }
        public DeliveryPlanStatus DeliveryPlanState { get; set; }
        [StringLength(300)]
        public string Operator { get; set; }
        public decimal? Mileage { get; set; }
        public decimal? DeliveryFee { get; set; }
        public decimal? UpstairsFee { get; set; }
        public decimal? HandlingFee { get; set; }
        public decimal? SortingCharge { get; set; }
        public decimal? OtherFee { get; set; }
        
    }
}
