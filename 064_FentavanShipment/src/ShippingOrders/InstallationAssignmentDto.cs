/*
 * Holds one sales order's identifiers, customer contact data, delivery and receipt dates, and
 * ShippingStatus as a string rather than the enum used by the other shipping-order DTOs.
 */
using System;

namespace Fentavan.Shipment.ShippingOrders;

public class InstallationAssignmentDto
{
    public string SalesOrderId { get; set; }
    public string CustomerName { get; set; }
    public string CustomerPhone { get; set; }
    public string CustomerAddress { get; set; }
    public DateTime? DeliveryDate { get; set; }
    public DateTime? ReceiptDate { get; set; }
    public string ShippingStatus { get; set; }
    public string OrderId { get; set; }
}
