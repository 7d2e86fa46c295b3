/*
 * Declares the service contract for optimize remaining material records. It has the standard paged
 * listing, reads with or without navigation properties, work order lookup, and create, update and
 * delete. It adds a query by plan numbers that returns its matches as a plain list, filtered
 * through the same input type GetListAsync takes.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EngineeringOrder.EngineerOptimizeRemainingMaterials
{
    public interface IEngineerOptimizeRemainingMaterialsAppService :
        IApplicationService
    {
        Task<PagedResultDto<EngineerOptimizeRemainingMaterialWithNavigationPropertiesDto>> GetListAsync(GetEngineerOptimizeRemainingMaterialsInput input);

        Task<EngineerOptimizeRemainingMaterialWithNavigationPropertiesDto>
            GetWithNavigationPropertiesAsync(Guid id);

        Task<EngineerOptimizeRemainingMaterialDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetEngineerWorkOrderLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EngineerOptimizeRemainingMaterialDto> CreateAsync(EngineerOptimizeRemainingMaterialCreateDto input);

        Task<EngineerOptimizeRemainingMaterialDto> UpdateAsync(Guid id, EngineerOptimizeRemainingMaterialUpdateDto input);
        /// <summary>
        /// 通过计划单号查询余料信息
        /// </summary>
        Task<List<EngineerOptimizeRemainingMaterialDto>> GetOptimizeRemainingMaterialsByPlanNosAsync(GetEngineerOptimizeRemainingMaterialsInput getOptimizeRemainingMaterialsInput);
    }
}
