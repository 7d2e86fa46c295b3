/*
 * Declares the contract for work orders: paged listing, reads with and without navigation
 * properties, a lookup over production batches, Guid-keyed create, update and delete, then
 * app-facing queries. Those fetch orders by plan number, page orders with their details in two
 * variants sharing one input and result type, page order batches, compute production capacity, and
 * refresh scan counts for a list of order ids.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.StandardWorkOrders
{
    public interface IStandardWorkOrdersAppService : IApplicationService
    {
        /// <summary>
        /// This list returns the plain order DTO, while GetWithNavigationPropertiesAsync returns
        /// the navigation-property shape for a single order.
        /// </summary>
        Task<PagedResultDto<StandardWorkOrderDto>> GetListAsync(GetStandardWorkOrdersInput input);

        Task<StandardWorkOrderWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<StandardWorkOrderDto> GetAsync(Guid id);

        /// <summary>
        /// Paged lookup over production batches, keyed by nullable Guid like the other lookups in
        /// this module.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetStandardProductionBatchLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<StandardWorkOrderDto> CreateAsync(StandardWorkOrderCreateDto input);

        /// <summary>
        /// Update takes the id separately from the update DTO; the queries after it take dedicated
        /// input objects, except the plan-number query and the scan-count refresh, which take a
        /// string and a list of Guids.
        /// </summary>
        Task<StandardWorkOrderDto> UpdateAsync(Guid id, StandardWorkOrderUpdateDto input);
        /// <summary>
        /// 根据计划令号获取指定订单
        /// </summary>
        /// <param name="planNo">计划令号</param>
        /// <returns></returns>
        Task<List<StandardWorkOrderDto>> GetWorkOrdersByPlanNoAsync(string planNo);

        /// <summary>
        /// 获取订单及明细
        /// </summary>
        /// <param name="workOrderWithDetailsForAppInput"></param>
        /// <returns></returns>
        Task<PagedResultDto<WorkOrderWithDetailsForAppDto>> GetWorkOrderWithDetailsForAppAsync(GetWorkOrderWithDetailsForAppInput workOrderWithDetailsForAppInput);
        /// <summary>
        /// 获取产能
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<List<ProductionCapacityDto>> GetProductionCapacityAsync(GetProductionCapacityInput input);
        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        Task RefreshScanCntAsync(List<Guid> ids);

        /// <summary>
        /// 我的`获取订单及明细
        /// </summary>
        /// <param name="workOrderWithDetailsForAppInput"></param>
        /// <returns></returns>
        Task<PagedResultDto<WorkOrderWithDetailsForAppDto>> GetMyWorkOrderWithDetailsForAppAsync(GetWorkOrderWithDetailsForAppInput workOrderWithDetailsForAppInput);

        /// <summary>
        /// 获取订单批次信息
        /// </summary>
        /// <param name="getWorkOrderBatchForAppInput"></param>
        /// <returns></returns>
        Task<PagedResultDto<WorkOrderBatchForAppDto>> GetWorkOrderBatchForAppAsync(GetWorkOrderBatchForAppInput getWorkOrderBatchForAppInput);
    }
}
