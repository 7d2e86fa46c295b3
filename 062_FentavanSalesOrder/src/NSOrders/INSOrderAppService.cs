/*
 * Declares two NS order operations: an async add that returns a string, and a synchronous
 * delete-or-update that returns a bool.
 */
using Fentavan.SalesOrder.CRM.CustomersIntentOrders.Dtos;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.SalesOrder.SalesOrders;

namespace Fentavan.SalesOrder.NSOrders
{
    public interface INSOrderAppService : IApplicationService
    {
        Task<string> AddNSOrder(SalesOrderDetailOutputDto input);

        bool DeleteNSOrderorUpdate(IntentOrderParamsInputDto input);
    }
}
