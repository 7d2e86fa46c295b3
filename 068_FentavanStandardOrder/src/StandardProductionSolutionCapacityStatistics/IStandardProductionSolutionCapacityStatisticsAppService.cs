/*
 * Declares the basic operations on capacity statistics of production solutions, plus a paged
 * lookup over production solutions that returns LookupDto entries keyed by a nullable Guid.
 * GetListAsync and GetWithNavigationPropertiesAsync return the navigation-property DTO. GetAsync,
 * CreateAsync and UpdateAsync return the plain DTO, and DeleteAsync returns nothing.
 */
using System;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.StandardProductionSolutionCapacityStatistics
{
    public interface IStandardProductionSolutionCapacityStatisticsAppService : IApplicationService
    {
        Task<PagedResultDto<StandardProductionSolutionCapacityStatisticWithNavigationPropertiesDto>> GetListAsync(GetStandardProductionSolutionCapacityStatisticsInput input);

        Task<StandardProductionSolutionCapacityStatisticWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<StandardProductionSolutionCapacityStatisticDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetStandardProductionSolutionLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<StandardProductionSolutionCapacityStatisticDto> CreateAsync(StandardProductionSolutionCapacityStatisticCreateDto input);

        Task<StandardProductionSolutionCapacityStatisticDto> UpdateAsync(Guid id, StandardProductionSolutionCapacityStatisticUpdateDto input);
    }
}
