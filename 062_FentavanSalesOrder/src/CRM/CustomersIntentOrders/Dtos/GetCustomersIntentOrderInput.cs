/*
 * Intent order query input whose filters all come from GetCustomersIntentOrderShardInput.
 */
using Fentavan.SalesOrder.CRM.Customers;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.CRM.CustomersIntentOrders.Dtos
{
    public class GetCustomersIntentOrderInput : GetCustomersIntentOrderShardInput
    {

    }
}
