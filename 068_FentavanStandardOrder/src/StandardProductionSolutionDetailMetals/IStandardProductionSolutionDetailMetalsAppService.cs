/*
 * Declares the basic operations on metal entries of production solution details, with a paged
 * lookup over solution details that yields LookupDto entries keyed by a nullable Guid. List and
 * navigation reads return the navigation-property DTO. GetAsync, CreateAsync and UpdateAsync
 * return the plain DTO.
 */
using System;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.StandardProductionSolutionDetailMetals
{
    public interface IStandardProductionSolutionDetailMetalsAppService : IApplicationService
    {
        Task<PagedResultDto<StandardProductionSolutionDetailMetalWithNavigationPropertiesDto>> GetListAsync(GetStandardProductionSolutionDetailMetalsInput input);

        Task<StandardProductionSolutionDetailMetalWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<StandardProductionSolutionDetailMetalDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetStandardProductionSolutionDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<StandardProductionSolutionDetailMetalDto> CreateAsync(StandardProductionSolutionDetailMetalCreateDto input);

        Task<StandardProductionSolutionDetailMetalDto> UpdateAsync(Guid id, StandardProductionSolutionDetailMetalUpdateDto input);
    }
}
