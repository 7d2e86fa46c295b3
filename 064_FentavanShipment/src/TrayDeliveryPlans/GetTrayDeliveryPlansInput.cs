/*
 * Carries paged, sorted query criteria for tray delivery plans. Text fields take one value each.
 * The audit, creation, loading, outbound and shipping dates, the loading and outbound status
 * codes, and the platform location take nullable Min/Max bounds. IsAudit and IsManual are nullable
 * flags.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.TrayDeliveryPlans;

public class GetTrayDeliveryPlansInput : PagedAndSortedResultRequestDto
{
    public string FilterText { get; set; }
    public DateTime? AuditDateMin { get; set; }
    public DateTime? AuditDateMax { get; set; }
    public string Auditor { get; set; }
    public string CarType { get; set; }
    public string ConsigneeAddress { get; set; }
    public string ConsigneeName { get; set; }
    public string ConsigneeTel { get; set; }
    /// <summary>
    /// CreationTime and CreatorId are declared on the plan DTOs themselves, so they can be queried
    /// here like the other plan fields.
    /// </summary>
    public DateTime? CreationTimeMin { get; set; }
    public DateTime? CreationTimeMax { get; set; }
    public Guid? CreatorId { get; set; }
    public string DriverName { get; set; }
    public string DriverTel { get; set; }
    public Guid? FactotyId { get; set; }
    public string FCode { get; set; }
    public bool? IsAudit { get; set; }
    public bool? IsManual { get; set; }
    public string LicensePlateNo { get; set; }
    public DateTime? LoadingDatedaMin { get; set; }
    public DateTime? LoadingDatedaMax { get; set; }
    /// <summary>
    /// LoadingSatus and OutboundStatus are ints, so they are bounded by numeric ranges rather than
    /// matched to named values.
    /// </summary>
    public int? LoadingSatusMin { get; set; }
    public int? LoadingSatusMax { get; set; }
    public string LogisticsInfo { get; set; }
    public DateTime? OutboundDateMin { get; set; }
    public DateTime? OutboundDateMax { get; set; }
    public int? OutboundStatusMin { get; set; }
    public int? OutboundStatusMax { get; set; }
    /// <summary>
    /// PlatformLocation is a number, so it too is given as a pair of bounds.
    /// </summary>
    public int? PlatformLocationMin { get; set; }
    public int? PlatformLocationMax { get; set; }
    public string Remark { get; set; }
    public DateTime? ShippingDateMin { get; set; }
    public DateTime? ShippingDateMax { get; set; }
    public string TrayDeliveryPlanNo { get; set; }
}
