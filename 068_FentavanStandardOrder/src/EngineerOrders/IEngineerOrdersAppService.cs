/*
 * Defines the engineer-order application service: Guid-keyed create, read, update, delete and
 * paged listing, plus an audit step, an unreviewed-order listing, production-solution creation and
 * pool-order rejection.
 */
using System;
using System.Threading.Tasks;

using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.EngineerOrders
{
    public interface IEngineerOrdersAppService : IApplicationService
    {
        /// <summary>
        /// This list and GetUnreviewedOrderListAsync share GetEngineerOrdersInput, whereas
        /// GetEngineerOrdersAsync takes the separate GetEngineerOrderInput type, so the two filters
        /// are not interchangeable.
        /// </summary>
        Task<PagedResultDto<EngineerOrderDto>> GetListAsync(GetEngineerOrdersInput input);

        Task<EngineerOrderDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<EngineerOrderDto> CreateAsync(EngineerOrderCreateDto input);

        Task<EngineerOrderDto> UpdateAsync(Guid id, EngineerOrderUpdateDto input);

        /// <summary>
        /// 获取工程令车间不同备料状态查询
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<PagedResultDto<EngineerOrderDto>> GetEngineerOrdersAsync(GetEngineerOrderInput input);

        /// <summary>
        /// Takes no input and returns no value, so callers see only completion or a faulted task.
        /// </summary>
        Task StandardOrderImportCompleteEventAsync();

        Task AuditEngineerOrderAsync(EngineerOrderDto input);

        /// <summary>
        /// 获取未审核工程令
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<PagedResultDto<EngineerOrderDto>> GetUnreviewedOrderListAsync(GetEngineerOrdersInput input);

        Task CreateProductionSolutionAsync(CreateProductionSolutionInput createProductionSolutionInput);

        /// <summary>
        /// Identifies the order by a string rather than by the Guid that GetAsync, UpdateAsync and
        /// DeleteAsync use.
        /// </summary>
        Task RejectEngineerPoolOrderAsync(string orderId);
    }
}
