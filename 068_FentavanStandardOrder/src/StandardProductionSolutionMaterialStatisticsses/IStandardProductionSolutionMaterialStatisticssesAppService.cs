/*
 * Declares the basic operations on material statistics of production solutions, with a paged
 * lookup over production solutions that yields LookupDto entries keyed by a nullable Guid. Unlike
 * the batch-level statistics service, it offers no query by owner id, so results for one solution
 * come only through GetListAsync and its input filter.
 */
using System;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.StandardProductionSolutionMaterialStatisticsses
{
    public interface IStandardProductionSolutionMaterialStatisticssesAppService : IApplicationService
    {
        Task<PagedResultDto<StandardProductionSolutionMaterialStatisticssWithNavigationPropertiesDto>> GetListAsync(GetStandardProductionSolutionMaterialStatisticssesInput input);

        Task<StandardProductionSolutionMaterialStatisticssWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<StandardProductionSolutionMaterialStatisticssDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetStandardProductionSolutionLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<StandardProductionSolutionMaterialStatisticssDto> CreateAsync(StandardProductionSolutionMaterialStatisticssCreateDto input);

        Task<StandardProductionSolutionMaterialStatisticssDto> UpdateAsync(Guid id, StandardProductionSolutionMaterialStatisticssUpdateDto input);
    }
}
