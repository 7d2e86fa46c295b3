/*
 * Carries paged, sorted query criteria for shipping orders: free text, single text values, an
 * optional status and an optional deliverer Id.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.ShippingOrders;

public class GetShippingOrdersInput : PagedAndSortedResultRequestDto
{
    public string FilterText { get; set; }
    public string ShipmentNo { get; set; }
    public string SalesOrderId { get; set; }
    public string OrderId { get; set; }
    public string CustomerName { get; set; }
    public string CustomerAddress { get; set; }
    public string CustomerPhone { get; set; }
    public string Remark { get; set; }
    public ShippingStatus? ShippingStatus { get; set; }
    public string DealerShipName { get; set; }
    public string AuditName { get; set; }
    public Guid? DelivererId { get; set; }
    /// <summary>
    /// Unlike the other criteria this decimal is not nullable, so it always carries a value, 0 when
    /// the caller omits it.
    /// </summary>
    public decimal ProjectedArea { get; set; }
}
