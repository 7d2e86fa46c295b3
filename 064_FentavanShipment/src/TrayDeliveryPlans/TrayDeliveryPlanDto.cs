/*
 * Returns a tray delivery plan with Id and audit fields from AuditedEntityDto, and the same plan
 * fields as the create and update DTOs, without validation attributes.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.TrayDeliveryPlans;

public class TrayDeliveryPlanDto : AuditedEntityDto<Guid>
{
    public DateTime? AuditDate { get; set; }

    public string Auditor { get; set; }

    public string CarType { get; set; }

    public string ConsigneeAddress { get; set; }

    public string ConsigneeName { get; set; }

    public string ConsigneeTel { get; set; }

    /// <summary>
    /// Declared here as nullable, these hide the CreationTime and CreatorId members inherited from
    /// AuditedEntityDto, so code holding this type sees these declarations rather than the
    /// inherited ones.
    /// </summary>
    public DateTime? CreationTime { get; set; }

    public Guid? CreatorId { get; set; }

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

    public DateTime? ShippingDate { get; set; }

    /// <summary>
    /// Plan number as text; detail rows carry the same field in their own DTOs.
    /// </summary>
    public string TrayDeliveryPlanNo { get; set; }
}
