/*
 * Paged, sorted query filtering factory orders by sales order number and order Id.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.SalesOrders;

public class GetFactoryOrdersInput : PagedAndSortedResultRequestDto
{
    public string SalesOrderNo { get; set; }

    public string OrderId { get; set; }
}
