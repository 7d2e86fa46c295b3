/*
 * Carries paged, sorted query criteria for tray delivery plan detail rows: single text values,
 * Min/Max bounds on the delivery date and on each count, and optional FactotyId and
 * TrayDeliveryPlanId.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.TrayDeliveryPlanDetails;

public class GetTrayDeliveryPlanDetailsInput : PagedAndSortedResultRequestDto
{
    public string FilterText { get; set; }
    public string CatalogPackageCode { get; set; }
    public DateTime? DeliveryDateMin { get; set; }
    public DateTime? DeliveryDateMax { get; set; }
    public Guid? FactotyId { get; set; }
    public string FCode { get; set; }
    /// <summary>
    /// Counts are given as pairs of nullable bounds, and either bound can be sent alone.
    /// </summary>
    public int? OrderCntMin { get; set; }
    public int? OrderCntMax { get; set; }
    public string OrderId { get; set; }
    public int? OutBoundPackCntMin { get; set; }
    public int? OutBoundPackCntMax { get; set; }
    public string ProductName { get; set; }
    /// <summary>
    /// State is an int, so it is bounded by a numeric range rather than matched to named values.
    /// </summary>
    public int? StateMin { get; set; }
    public int? StateMax { get; set; }
    public string StoreCode { get; set; }
    public string TrayCode { get; set; }
    public string TrayDeliveryPlanNo { get; set; }
    public string TrayInfoCode { get; set; }
    public int? TrayPlanPackCntMin { get; set; }
    public int? TrayPlanPackCntMax { get; set; }
    public int? TrayTotalPackCntMin { get; set; }
    public int? TrayTotalPackCntMax { get; set; }
    public Guid? TrayDeliveryPlanId { get; set; }
    /// <summary>
    /// OutboundDate and LoadingDate, present on the detail DTOs, have no criteria in this type.
    /// </summary>
    public string PackageSize { get; set; }
}
