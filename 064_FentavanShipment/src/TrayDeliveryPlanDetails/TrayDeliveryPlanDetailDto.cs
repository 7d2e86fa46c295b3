/*
 * Returns one tray delivery plan detail row with Id and audit fields from AuditedEntityDto, plus
 * the same fields as the create and update DTOs, without validation attributes.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.TrayDeliveryPlanDetails;

public class TrayDeliveryPlanDetailDto : AuditedEntityDto<Guid>
{
    public string CatalogPackageCode { get; set; }

    public DateTime? DeliveryDate { get; set; }

    public Guid? FactotyId { get; set; }

    public string FCode { get; set; }

    public int? OrderCnt { get; set; }

    public string OrderId { get; set; }

    public int? OutBoundPackCnt { get; set; }

    public string ProductName { get; set; }

    public int? State { get; set; }

    public string StoreCode { get; set; }

    public string TrayCode { get; set; }

    public string TrayDeliveryPlanNo { get; set; }

    public string TrayInfoCode { get; set; }

    public int? TrayPlanPackCnt { get; set; }

    public int? TrayTotalPackCnt { get; set; }

    /// <summary>
    /// Nullable Guid of the plan; TrayDeliveryPlanDetailWithNavigationPropertiesDto pairs a detail
    /// of this type with a TrayDeliveryPlanDto.
    /// </summary>
    public Guid? TrayDeliveryPlanId { get; set; }
    public DateTime? OutboundDate { get; set; }

    public DateTime? LoadingDate { get; set; }

    public string PackageSize { get; set; }
}
