/*
 * Paged, sorted query that takes a single order id string for an after-sales order lookup.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.Orders
{

    public  class GetOrdersForAfterSalesInput
       : PagedAndSortedResultRequestDto
    {
        #region Base Members
       
        public string OrderId { get; set; }
       #endregion
    }
}
