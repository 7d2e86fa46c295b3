/*
 * Holds the values for creating a shipping order: identifiers, customer contact data, delivery and
 * receipt dates, a status, a package count, two JSON string fields, an audit name and the
 * deliverer's Id.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Shipment.ShippingOrders;

public class ShippingOrderCreateDto
{
    /// <summary>
    /// Required and capped at 200 characters, while the status DTOs cap ShipmentNo at 30.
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
    public DateTime? ReceiptDate { get; set; } //签收时间
    /// <summary>
    /// Defaults to the first entry of Enum.GetValues, which lists members sorted by their unsigned
    /// underlying value, so an omitted status gets the member with the lowest such value.
    /// </summary>
    public ShippingStatus ShippingStatus { get; set; } = ((ShippingStatus[])Enum.GetValues(typeof(ShippingStatus)))[0];
    [StringLength(256)]
    public string DealerShipName { get; set; } //经销商名字
    public int PackageCnt { get; set; } //包数
    public string SignatureJson { get; set; }
    public string OtherImgJson { get; set; }
    public string AuditName { get; set; }
    public Guid? DelivererId { get; set; } //送货员Id
    public decimal ProjectedArea { get; set; }
}
