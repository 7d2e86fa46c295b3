/*
 * Returns a shipping order with Id and creation and modification audit fields inherited from
 * AuditedEntityDto. Apart from those, it matches the create and update DTOs and adds CustomerId.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.ShippingOrders;

public class ShippingOrderDto : AuditedEntityDto<Guid>
{
    public string ShipmentNo { get; set; }

    public string SalesOrderId { get; set; }

    public string OrderId { get; set; }

    public string CustomerName { get; set; }

    public string CustomerAddress { get; set; }

    public string CustomerPhone { get; set; }

    public string Remark { get; set; }

    public DateTime? DeliveryDate { get; set; }

    public DateTime? ReceiptDate { get; set; }

    public ShippingStatus ShippingStatus { get; set; }

    public string DealerShipName { get; set; }

    public int PackageCnt { get; set; }

    public string SignatureJson { get; set; }

    public string OtherImgJson { get; set; }

    public string AuditName { get; set; }

    public Guid? DelivererId { get; set; }

    public decimal ProjectedArea { get; set; }

    /// <summary>
    /// CustomerId exists only in this output type; the create and update DTOs have no such field,
    /// so it cannot be set through them.
    /// </summary>
    public Guid? CustomerId { get; set; }
}
