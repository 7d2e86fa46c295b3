/*
 * Carries replacement values for an existing shipping order. It has the same fields and length
 * caps as the create DTO, so a cap changed in one should be changed in the other.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Shipment.ShippingOrders;

public class ShippingOrderUpdateDto
{
    /// <summary>
    /// Still required on update, so every update request must resend the shipment number.
    /// </summary>
    [Required]
    [StringLength(200)]
    public string ShipmentNo { get; set; }

    [StringLength(30)]
    public string SalesOrderId { get; set; }

    [StringLength(30)]
    public string OrderId { get; set; }

    [StringLength(300)]
    public string CustomerName { get; set; }

    [StringLength(300)]
    public string CustomerAddress { get; set; }

    [StringLength(300)]
    public string CustomerPhone { get; set; }

    [StringLength(500)]
    public string Remark { get; set; }

    public DateTime? DeliveryDate { get; set; }

    public DateTime? ReceiptDate { get; set; }

    /// <summary>
    /// No default here, unlike the create DTO, so an omitted status arrives as the enum's zero
    /// value.
    /// </summary>
    public ShippingStatus ShippingStatus { get; set; }

    [StringLength(256)]
    public string DealerShipName { get; set; }

    public int PackageCnt { get; set; }

    public string SignatureJson { get; set; }

    public string OtherImgJson { get; set; }

    public string AuditName { get; set; }

    public Guid? DelivererId { get; set; }

    public decimal ProjectedArea { get; set; }
}
