/*
 * Holds values for creating a tray delivery plan: consignee and driver contact data, vehicle
 * details, audit, loading and outbound dates and status codes, and the plan number. No field is
 * required; strings are capped by StringLength and other values are nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Shipment.TrayDeliveryPlans;

public class TrayDeliveryPlanCreateDto
{
    public DateTime? AuditDate { get; set; }
    [StringLength(256)]
    public string Auditor { get; set; }
    /// <summary>
    /// CarType is the only string in this type with no length cap.
    /// </summary>
    public string CarType { get; set; }
    [StringLength(300)]
    public string ConsigneeAddress { get; set; }
    [StringLength(256)]
    public string ConsigneeName { get; set; }
    [StringLength(300)]
    public string ConsigneeTel { get; set; }
    /// <summary>
    /// CreationTime and CreatorId are ordinary input fields here, so a caller can supply them
    /// directly.
    /// </summary>
    public DateTime? CreationTime { get; set; }
    public Guid? CreatorId { get; set; }
    [StringLength(256)]
    public string DriverName { get; set; }
    [StringLength(300)]
    public string DriverTel { get; set; }
    public Guid? FactotyId { get; set; }
    [StringLength(20)]
    public string FCode { get; set; }
    public bool? IsAudit { get; set; }
    public bool? IsManual { get; set; }
    [StringLength(50)]
    public string LicensePlateNo { get; set; }
    public DateTime? LoadingDateda { get; set; }
    public int? LoadingSatus { get; set; }
    [StringLength(100)]
    public string LogisticsInfo { get; set; }
    public DateTime? OutboundDate { get; set; }
    /// <summary>
    /// Status codes are bare nullable ints with no range check in this type.
    /// </summary>
    public int? OutboundStatus { get; set; }
    public int? PlatformLocation { get; set; }
    [StringLength(500)]
    public string Remark { get; set; }
    public DateTime? ShippingDate { get; set; }
    [StringLength(50)]
    public string TrayDeliveryPlanNo { get; set; }
}
