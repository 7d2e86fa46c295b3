/*
 * Carries query criteria for listing shipping-order status records: a free-text value, single text
 * values per field, nullable flags for the four stages and Min/Max bounds on each stage's
 * timestamp. Paging and sorting values (skip count, max result count, sorting) come from the
 * inherited ABP request type.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.ShippingOrderStatuses;

public class GetShippingOrderStatusesInput : PagedAndSortedResultRequestDto
{
    public string FilterText { get; set; }
    public string ShipmentNo { get; set; }
    public string SalesOrderId { get; set; }
    public string OrderId { get; set; }
    /// <summary>
    /// Nullable, so a request can leave the flag unset; a plain bool would always arrive as false
    /// when omitted.
    /// </summary>
    public bool? IsNotStarted { get; set; }
    public string NotStartedHandler { get; set; }
    /// <summary>
    /// Each stage's date comes as a pair of nullable bounds, so either bound can be sent alone.
    /// </summary>
    public DateTime? NotStartedDateTimeMin { get; set; }
    public DateTime? NotStartedDateTimeMax { get; set; }
    public bool? IsInProgress { get; set; }
    public string InProgressHandler { get; set; }
    public DateTime? InProgressDateTimeMin { get; set; }
    public DateTime? InProgressDateTimeMax { get; set; }
    public bool? IsCompleted { get; set; }
    public string CompletedHandler { get; set; }
    public DateTime? CompletedDateTimeMin { get; set; }
    public DateTime? CompletedDateTimeMax { get; set; }
    public bool? IsAssigned { get; set; }
    public string AssignedHandler { get; set; }
    public DateTime? AssignedDateTimeMin { get; set; }
    public DateTime? AssignedDateTimeMax { get; set; }
    public Guid? ShippingOrderId { get; set; }
}
