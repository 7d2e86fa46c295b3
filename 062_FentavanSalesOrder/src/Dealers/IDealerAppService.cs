/*
 * Declares the dealer service. Reads return DealerWithDetailsDto one at a time, paged, all at
 * once, or per workflow, while create, update, delete and the role, user, workflow and invoice
 * changes return nothing. Roles and users are attached to a dealer Guid; they are added in bulk
 * through one input DTO but removed one id per call. The Excel export returns ABP
 * IRemoteStreamContent, so the result is stream content rather than a DTO.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;

namespace Fentavan.SalesOrder.Dealers
{
    public interface IDealerAppService : IApplicationService
    {
        Task<DealerWithDetailsDto> GetAsync(Guid id);

        Task<PagedResultDto<DealerWithDetailsDto>> GetListAsync(GetDealerInput input);

        /// <summary>
        /// 获取代理商授权返点配置
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<PagedResultDto<MarketingDiscountDealerWithDetailsDto>> GetMarketingDiscountDealerListAsync(GetMarketingDiscountDealerInput input);

        /// <summary>
        /// 获取代理商订单调返点配置
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<PagedResultDto<MarketingOrderRebateDealerWithDetailsDto>> GetMarketingOrderRebateDealerListAsync(GetMarketingOrderRebateDealerInput input);

        /// <summary>
        /// 导出代理商列表
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<IRemoteStreamContent> GetListToExcelAsync(GetDealerInput input);

        /// <summary>
        /// 获取全部
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<ListResultDto<DealerWithDetailsDto>> GetListAllAsync();

        /// <summary>
        /// Takes a list so many dealers can be created in one call; CreateAsync is the single-item
        /// form.
        /// </summary>
        Task BatchCreateAsync(List<DealerCreateDto> input);

        Task CreateAsync(DealerCreateDto input);

        Task UpdateAsync(Guid id, DealerUpdateDto input);

        Task DeleteAsync(Guid id);

        /// <summary>
        /// Adds many roles through one DealerRoleInput, whereas RemoveRoleAsync removes one role id
        /// per call.
        /// </summary>
        Task AddRolesAsync(Guid id, DealerRoleInput input);

        /// <summary>
        /// Uses the same bulk-add, single-remove pairing as roles, applied to users.
        /// </summary>
        Task AddUsersAsync(Guid id, DealerUserInput input);

        Task RemoveRoleAsync(Guid id, Guid roleId);

        Task RemoveUserAsync(Guid id, Guid userId);

        /// <summary>
        /// 代理商充值&定价&预警阀值
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task PaymentAsync(Guid id, DealersRechargeInput input);

        /// <summary>
        /// 批量更新代理商订单类型
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task BatchUpdateOrderTypesAsync(BatchUpdatesDto input);

        /// <summary>
        /// 批量更新代理商产品类型
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task BatchUpdateProductTypesAsync(BatchUpdatesDto input);

        /// <summary>
        /// 批量修改代理商价格和授权
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task BatchUpdateAuthAsync(BatchAuthUpdatesDto input);

        /// <summary>
        /// Pages a dealer's roles with ABP's standard paging and sorting request rather than a
        /// custom filter type.
        /// </summary>
        Task<PagedResultDto<DealerRoleDto>> GetRolesAsync(Guid id, PagedAndSortedResultRequestDto input);

        Task<PagedResultDto<DealerUserDto>> GetUsersAsync(Guid id, PagedAndSortedResultRequestDto input);

        Task<DealerInvoiceDto> GetDealerInvoiceAsync(Guid id);

        Task SaveDealerInvoiceAsync(Guid id, DealerInvoiceUpdateDto input);

        Task<List<string>> GetCurrentUserDealerUserNameAsync();

        /// <summary>
        /// Looks up dealers by a workflow Guid, the reverse of GetWorkflowsAsync, which lists
        /// workflows for a dealer Guid.
        /// </summary>
        Task<List<DealerWithDetailsDto>> GetWorkflowDealerAsync(Guid workflowId);

        Task UpdateWorkflowDealerAsync(WorkflowDealerUpdateInput input);

        /// <summary>
        /// Removes one dealer from one workflow, so both Guids are required.
        /// </summary>
        Task WorkflowDealerDeleteAsync(Guid workflowId, Guid dealerId);

        Task<List<WorkflowDefinitionsListDto>> GetWorkflowsAsync(Guid dealerId);
    }
}
