/*
 * Declares the contract-order service. The paged current and history lists share one filter type,
 * and create and update return ContractOrderDto. PassManually, Close, Restart, Retry and Delete
 * take only the order Guid and return nothing. Keys are mixed: most members use a Guid, while
 * GetContractOrderAsync takes a string id.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.SalesOrder.SalesOrders;
using Fentavan.SalesOrder.WorkflowDetails;

namespace Fentavan.SalesOrder.ContractOrders
{
    public interface IContractOrderAppService : IApplicationService
    {

        /// <summary>
        /// Pairs the order Guid with a string activity id to select the users returned.
        /// </summary>
        Task<List<UserAssignDto>> GetAssignUsersAsync(Guid id, string activityId);

        Task<PagedResultDto<ContractOrderWithNavigationPropertiesDto>> GetListAsync(GetContractOrdersInput input);

        Task<PagedResultDto<ContractOrderWithNavigationPropertiesDto>> GetHistoryListAsync(GetContractOrdersInput input);

        Task<ContractOrderDto> CreateAsync(ContractOrderCreateDto input);

        Task<ContractOrderDto> UpdateAsync(Guid id, ContractOrderUpdateDto input);

        Task<WorkFlowNodeAndFormDto> GetNodeAndFormAsync(Guid id);

        Task PassManuallyAsync(Guid id);

        Task CloseAsync(Guid id);

        Task RestartAsync(Guid id);

        Task RetryAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ContractOrderDto> UpdateContractOrderAsync(Guid id);

        Task<ContractOrderDto> GetContractOrderAsync(string contractOrderId);
    }
}
