/*
 * Declares operations that create DL contract orders and NS sales orders from their DTOs, each
 * returning its own result type. It also updates a sales order and fetches one by Guid, both in
 * the shared SalesOrderDto shape.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.DLContractOrders
{
    public interface IDLContractOrderAppService : IApplicationService
    {
        Task<DLContractOrderResultDto> CreateDLContractOrderAsync(DLContractOrderDto input);
        Task<Fentavan.SalesOrder.SalesOrders.SalesOrderDto> UpdateSalesOrderAsync(UpdateSalesOrderDto input);
        Task<Fentavan.SalesOrder.SalesOrders.SalesOrderDto> GetSalesOrderAsync(Guid id);
        Task<NSSalesOrderResultDto> CreateNSSalesOrderAsync(NSOrders.NSSalesOrderDto input);
    }
}
