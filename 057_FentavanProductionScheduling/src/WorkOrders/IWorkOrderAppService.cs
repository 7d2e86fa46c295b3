/*
 * Declares the work-order service: CRUD, and lookups for production batches, operations and
 * machines. It adds batch creation and queries by plan number or work-order number. It also covers
 * the app-side lifecycle of a work order: allocation, claiming, start, end, completion and
 * revocation. Scan calls take a code and a machine Guid and return detail records. The lifecycle
 * steps come in two parallel sets: one returns APPProductionWorkOrderDto, and the commented set
 * below returns WorkOrderDto.
 */
using Volo.Abp.Application.Services;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Fentavan.Utility.Dto.Shared;
using Fentavan.ProductionScheduling.WorkOrderDetails;
using Fentavan.ProductionScheduling.Employees;

namespace Fentavan.ProductionScheduling.WorkOrders
{
    public interface IWorkOrderAppService : IApplicationService
    {
        Task<PagedResultDto<WorkOrderDto>> GetListAsync(GetWorkOrdersInput input);

        Task<WorkOrderWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<PagedResultDto<WorkOrderWithNavigationPropertiesDto>> GetListWithNavigationPropertiesAsync(
            WorkOrderWithNavigationPropertiesInput input);

        Task<WorkOrderDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetProductionBatchLookupAsync(LookupRequestDto input);

        Task<PagedResultDto<LookupDto<Guid?>>> GetOperationLookupAsync(LookupRequestDto input);

        Task<PagedResultDto<LookupDto<Guid?>>> GetMachineLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<WorkOrderDto> CreateAsync(WorkOrderCreateDto input);

        Task<WorkOrderDto> UpdateAsync(Guid id, WorkOrderUpdateDto input);

        Task CreateOptProductionBatchAsync(OptProductionBatchDto optProductionBatchDto);

        Task<List<WorkOrderWithNavigationPropertiesDto>> GetWithNavigationPropertiesListAsync(
            GetWorkOrderWithNavigationPropertiesInput getWorkOrderWithNavigationPropertiesInput);

        Task BatchCreateWorkOrderAsync(BatchCreateWorkOrderDto input);

        /// <summary>
        /// Paging arrives as raw skipCount and maxResultCount integers rather than a request DTO,
        /// and status is a required int filter.
        /// </summary>
        Task<PagedResultDto<WorkOrderWithPropertiesDto>> GetAppWorkOrderWithPropertiesAsync(int skipCount,
               int maxResultCount, string Wono, string PLanNo, int status);

        /// <summary>
        /// Takes the details together with one machine Guid and one operation Guid; isScanOrder is
        /// required, while isRework defaults to null.
        /// </summary>
        Task UpdateProductionSchedulingStatusAsync(List<WorkOrderDetailDto> workOrderDetailDtos,
            Guid machineId, Guid operationId, string operatePeople, bool isScanOrder, bool? isRework = default);

        /// <summary>
        /// Returns a list of WorkOrderDetailDto; preOrderId is required, but isRework,
        /// isPatchSuccessed and previousOrderId are optional and default to null.
        /// </summary>
        Task<List<WorkOrderDetailDto>> AppProductionSchedulingScanAsync(string code, Guid machineId,
            string preOrderId, bool? isRework = default, bool? isPatchSuccessed = default, string previousOrderId = null);

        Task<List<WorkOrderDto>> GetWorkOrdersByPLanNoAsync(string PLanNo = null);

        /// <summary>
        /// Takes only an optional machine Guid, not a work-order number, and returns
        /// AppHistroySearchDto.
        /// </summary>
        Task<AppHistroySearchDto> GetWorkOrdersByWonoAsync(Guid? machineId = default);

        /// <summary>
        /// Both filters are optional, so with neither given the call takes no arguments.
        /// </summary>
        Task<APPProductionWorkOrderDto> GetProductionWorkOrderAsync(bool? isMyProductionWorkOrder = default, string planNo = null);

        Task<List<ProductionWorkOrderDetailDto>> GetProductionWorkOrderDetailAsync(string Wono);

        Task<APPProductionWorkOrderDto> AllocationWorkOrderAsync(string Wono, string operatePeople);

        Task<APPProductionWorkOrderDto> ClaimWorkOrderAsync(string Wono);

        /// <summary>
        /// GetEmployeesAsync returns plain strings, while GetEmployeeListAsync returns full
        /// EmployeeDto records.
        /// </summary>
        Task<List<string>> GetEmployeesAsync();

        Task<List<EmployeeDto>> GetEmployeeListAsync();

        Task<APPProductionWorkOrderDto> StartWorkOrderAsync(string Wono, Guid machineId);

        Task<APPProductionWorkOrderDto> EndWorkOrderAsync(string Wono, Guid machineId);

        Task<List<AppWorkOrderInfoDto>> GetWorkOrderInfoAsync(GetWorkOrderInfoInput input);

        Task<APPProductionWorkOrderDto> GetAPPProductionWorkOrderAsync(GetAPPWorkOrdersInput input);

        Task<WorkOrderDto> UpdateWorkOrderAbnormalStatusAsync(string wono);

        Task<WorkOrderDto> UpdateWorkOrderUnprocessedStatusAsync(string wono);

        // 工单处理完成
        Task<WorkOrderDto> CompletedWorkOrderAsync(string Wono, Guid machineId, string operatePeople);

        // 工单分配
        Task<WorkOrderDto> APPAllocationWorkOrderAsync(string Wono, string operatePeople);

        // 工单领取
        Task<WorkOrderDto> APPClaimWorkOrderAsync(string Wono);
        // 工单开始
        Task<WorkOrderDto> AppStartWorkOrderAsync(string Wono, Guid machineId);
        // 工单结束
        Task<WorkOrderDto> AppEndWorkOrderAsync(string Wono, Guid machineId);

        // 撤销工单
        Task RevokeWonoAsync(string wono, Guid machineId);
    }
}
