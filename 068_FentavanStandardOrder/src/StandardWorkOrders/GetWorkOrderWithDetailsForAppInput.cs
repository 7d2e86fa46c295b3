/*
 * Paging input with order, plan, operation and language filters.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardWorkOrders;

public class GetWorkOrderWithDetailsForAppInput : PagedAndSortedResultRequestDto
{


    public string OrderId { get; set; }


    public string PlanNo { get; set; }
    /// <summary>
    /// status is not nullable, so an omitted value binds as 0.
    /// </summary>
    public StandardWorkOrderStatus status { get; set; }

    public string languageCode { get; set; }
    public string OPCode { get; set; }

}
