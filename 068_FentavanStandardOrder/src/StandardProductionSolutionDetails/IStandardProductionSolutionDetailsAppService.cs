/*
 * Declares the basic operations on production solution details, with a paged lookup over
 * production solutions. GetListAsync returns a page of navigation-property DTOs and a total count.
 * GetWithNavigationPropertiesAsync returns the same form for one id, and GetAsync returns the
 * plain DTO.
 */
using System;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.StandardProductionSolutionDetails
{
    public interface IStandardProductionSolutionDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<StandardProductionSolutionDetailWithNavigationPropertiesDto>> GetListAsync(GetStandardProductionSolutionDetailsInput input);

        Task<StandardProductionSolutionDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<StandardProductionSolutionDetailDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetStandardProductionSolutionLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<StandardProductionSolutionDetailDto> CreateAsync(StandardProductionSolutionDetailCreateDto input);

        Task<StandardProductionSolutionDetailDto> UpdateAsync(Guid id, StandardProductionSolutionDetailUpdateDto input);
    }
}
