/*
 * Returns a shipping-order status record to callers. It mirrors the create DTO field for field,
 * adds the Guid Id inherited from EntityDto, and has no validation attributes.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.ShippingOrderStatuses;

public class ShippingOrderStatusDto : EntityDto<Guid>
{
    public string ShipmentNo { get; set; }

    public string SalesOrderId { get; set; }

    public string OrderId { get; set; }

    public bool IsNotStarted { get; set; }

    public string NotStartedHandler { get; set; }

    public DateTime? NotStartedDateTime { get; set; }

    public bool IsInProgress { get; set; }

    public string InProgressHandler { get; set; }

    public DateTime? InProgressDateTime { get; set; }

    public bool IsCompleted { get; set; }

    public string CompletedHandler { get; set; }

    public DateTime? CompletedDateTime { get; set; }

    public bool IsAssigned { get; set; }

    public string AssignedHandler { get; set; }

    public DateTime? AssignedDateTime { get; set; }

    /// <summary>
    /// Optional link to a shipping order; null when no Guid is set.
    /// </summary>
    public Guid? ShippingOrderId { get; set; }
}
