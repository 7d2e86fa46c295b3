/*
 * Holds the values for creating a shipping-order status record, with four stages (not started, in
 * progress, completed, assigned), each carrying a flag, a handler name and an optional timestamp.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Shipment.ShippingOrderStatuses;

public class ShippingOrderStatusCreateDto
{
    /// <summary>
    /// ShipmentNo is the only required field and is capped at 30 characters, the same cap as the
    /// two order identifiers.
    /// </summary>
    [Required]
    [StringLength(30)]
    public string ShipmentNo { get; set; }
    [StringLength(30)]
    public string SalesOrderId { get; set; }
    [StringLength(30)]
    public string OrderId { get; set; }
    /// <summary>
    /// Stage flags are plain bools here, so an omitted flag arrives as false, unlike the nullable
    /// flags in the query input.
    /// </summary>
    public bool IsNotStarted { get; set; }
    [StringLength(256)]
    public string NotStartedHandler { get; set; }
    public DateTime? NotStartedDateTime { get; set; }
    public bool IsInProgress { get; set; }
    [StringLength(256)]
    public string InProgressHandler { get; set; }
    public DateTime? InProgressDateTime { get; set; }
    public bool IsCompleted { get; set; }
    [StringLength(256)]
    public string CompletedHandler { get; set; }
    public DateTime? CompletedDateTime { get; set; }
    public bool IsAssigned { get; set; }
    [StringLength(256)]
    public string AssignedHandler { get; set; }
    public DateTime? AssignedDateTime { get; set; }
    public Guid? ShippingOrderId { get; set; }
}
