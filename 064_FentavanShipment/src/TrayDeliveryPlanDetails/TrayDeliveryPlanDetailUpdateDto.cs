/*
 * Carries replacement values for an existing tray delivery plan detail. Fields and length caps
 * match the create DTO, none is required, and every value is nullable, so an omitted value arrives
 * as null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Shipment.TrayDeliveryPlanDetails;

public class TrayDeliveryPlanDetailUpdateDto
{
    [StringLength(50)]
    public string CatalogPackageCode { get; set; }

    public DateTime? DeliveryDate { get; set; }

    public Guid? FactotyId { get; set; }

    [StringLength(20)]
    public string FCode { get; set; }

    public int? OrderCnt { get; set; }

    [StringLength(30)]
    public string OrderId { get; set; }

    public int? OutBoundPackCnt { get; set; }

    [StringLength(200)]
    public string ProductName { get; set; }

    /// <summary>
    /// State is a bare nullable int with no range check in this type.
    /// </summary>
    public int? State { get; set; }

    [StringLength(20)]
    public string StoreCode { get; set; }

    [StringLength(20)]
    public string TrayCode { get; set; }

    [StringLength(50)]
    public string TrayDeliveryPlanNo { get; set; }

    [StringLength(50)]
    public string TrayInfoCode { get; set; }

    public int? TrayPlanPackCnt { get; set; }

    public int? TrayTotalPackCnt { get; set; }

    public Guid? TrayDeliveryPlanId { get; set; }
    public DateTime? OutboundDate { get; set; }

    public DateTime? LoadingDate { get; set; }

    /// <summary>
    /// No length attribute, as in the create DTO, so PackageSize is the one string left uncapped.
    /// </summary>
    public string PackageSize { get; set; }
}
