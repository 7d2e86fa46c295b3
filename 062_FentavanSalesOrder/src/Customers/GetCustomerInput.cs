/*
 * Combines the shared customer filters with ABP's paging and sorting request contract.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.Customers
{
    public class GetCustomerInput : GetCustomersSharedInput, IPagedAndSortedResultRequest
    {
    }
}
