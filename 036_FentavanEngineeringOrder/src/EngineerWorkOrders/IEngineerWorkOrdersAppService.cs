/*
 * Declares the application-service contract for engineer work orders. It covers CRUD, paged reads,
 * a production batch lookup, lookups by plan or work order number, storing optimize data, and
 * production scheduling driven by machine scans. It imports the details namespace, so scheduling
 * calls pass and return EngineerWorkOrderDetailDto lists rather than work order DTOs.
 */
using Fentavan.EngineeringOrder.EngineerWorkOrderDetails;
using Fentavan.Utility.Dto.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;
namespace Fentavan.EngineeringOrder.EngineerWorkOrders
{
    public interface IEngineerWorkOrdersAppService : IApplicationService
    {
        Task<PagedResultDto<EngineerWorkOrderWithNavigationPropertiesDto>> GetListAsync(GetEngineerWorkOrdersInput input);

        Task<EngineerWorkOrderWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<EngineerWorkOrderDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetEngineerProductionBatchLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EngineerWorkOrderDto> CreateAsync(EngineerWorkOrderCreateDto input);

        Task<EngineerWorkOrderDto> UpdateAsync(Guid id, EngineerWorkOrderUpdateDto input);

        /// <summary>
        /// Takes the affected detail DTOs along with machine, operation and operator. isScanOrder
        /// defaults to false; isRework is a nullable bool defaulting to false, so callers may also
        /// pass null explicitly.
        /// </summary>
        Task UpdateProductionSchedulingStatus(List<EngineerWorkOrderDetailDto> workOrderDetailDtos, Guid machineId, Guid operationId, string operatePeople, bool isScanOrder = false, bool? isRework = false);

        Task<List<EngineerWorkOrderDto>> GetEngineerWorkOrderListByPlanNoAsync(string PlanNo = null);

        Task<EngineerWorkOrderDto> GetEngineerWorkOrderByWoNoAsync(string Wono = null);

        Task CreateEngineerOrderOptimizeDataAsync(EngineerOrderOptimizeDataDto engineerOrderOptimizeDataDto);

        /// <summary>
        /// Turns a scanned code on a given machine into a list of work order detail DTOs; both
        /// nullable flags default to false.
        /// </summary>
        Task<List<EngineerWorkOrderDetailDto>> AppProductionSchedulingScan(string code, Guid machineId, bool? isRework = false, bool? isPatchSuccessed=false);

        Task<List<EngineerWorkOrderDto>> GetWorkOrdersByPLanNoAsync(string PLanNo = null);

        /// <summary>
        /// Its only parameter is an optional machine id defaulting to null, and it returns one
        /// AppHistroySearchDto rather than a list.
        /// </summary>
        Task<AppHistroySearchDto> GetWorkOrdersByWonoAsync(Guid? machineId = null);
    }
}
