/*
 * Declares dispatching an existing contract order by Guid, and creating or updating one from a
 * full ContractOrderDto, each returning a ContractOrderInfoDto.
 */
using Fentavan.SalesOrder.CRM.CustomersIntentOrders.Dtos;
using Fentavan.SalesOrder.ContractOrders;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.NSContractOrders
{
    public interface INSContractOrderAppService : IApplicationService
    {
        /// <summary>
        /// 推送合同订单
        /// </summary>
        /// <returns></returns>
        Task DispatchAsync(Guid id);

        /// <summary>
        /// Takes the general ContractOrderDto rather than a create-specific input.
        /// </summary>
        Task<ContractOrderInfoDto> CreateAsync(ContractOrderDto input);

        Task<ContractOrderInfoDto> UpdateAsync(Guid id, ContractOrderDto input);
    }
}
