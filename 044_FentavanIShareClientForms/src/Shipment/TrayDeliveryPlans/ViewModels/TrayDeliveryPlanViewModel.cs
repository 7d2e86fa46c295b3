/*
 * Carries the header of a tray delivery plan: consignee, driver, vehicle, audit, loading and
 * outbound details. Four properties carry [Required], so DataAnnotations validation of an instance
 * fails until they are set. The other properties are optional.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace Fentavan.iShare.Client.Forms.Shipment.TrayDeliveryPlans.ViewModels
{
    public class TrayDeliveryPlanViewModel
    {
        public DateTime CreationTime { get; set; }
        public Guid Id { get; set; }
        public DateTime? AuditDate { get; set; }
        public string Auditor { get; set; }
        public string CarType { get; set; }
        /// <summary>
        /// With default settings, [Required] rejects null, empty and whitespace-only strings for
        /// each of the three consignee fields.
        /// </summary>
        [Required]
        public string ConsigneeAddress { get; set; }
        [Required]
        public string ConsigneeName { get; set; }
        [Required]
        public string ConsigneeTel { get; set; }
        public string DriverName { get; set; }
        public string DriverTel { get; set; }
        public Guid? FactotyId { get; set; }
        public string FCode { get; set; }
        public bool? IsAudit { get; set; }
        public bool? IsManual { get; set; }
        public string LicensePlateNo { get; set; }
        public DateTime? LoadingDateda { get; set; }
        public int? LoadingSatus { get; set; }
        public string LogisticsInfo { get; set; }
        public DateTime? OutboundDate { get; set; }
        public int? OutboundStatus { get; set; }
        public int? PlatformLocation { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// ShippingDate is nullable but also required, so validation fails while it is null, and
        /// any date value passes.
        /// </summary>
        [Required]
        public DateTime? ShippingDate { get; set; }
        public string TrayDeliveryPlanNo { get; set; }
    }
}
