/*
 * Holds only a free-text filter, with no paging or sorting, unlike the other list inputs.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.OrderTypes
{
    public class GetOrderTypeProductTypeInput
    {
        public string FilterText { get; set; }
    }
}
