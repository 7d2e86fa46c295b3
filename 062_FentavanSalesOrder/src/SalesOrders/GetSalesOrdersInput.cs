/*
 * Adds paging and sorting to the shared sales-order filter; page size defaults to 10 and is
 * validated within 1 to 1000.
 */
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.SalesOrders;
public class GetSalesOrdersInput : GetSalesOrdersSharedInput, IPagedAndSortedResultRequest
{
    [Range(1, 1000)]
    public int MaxResultCount { get; set; } = 10;

    public int SkipCount { get; set; }

    public string Sorting { get; set; }
}
