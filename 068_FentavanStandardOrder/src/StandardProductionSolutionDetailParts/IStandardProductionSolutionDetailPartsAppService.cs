/*
 * Declares the basic operations on parts of production solution details, with a paged lookup over
 * solution details that yields LookupDto entries keyed by a nullable Guid. Reads come as pages or
 * single records in navigation-property form. GetAsync, CreateAsync and UpdateAsync use the plain
 * DTO.
 */
using System;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.StandardProductionSolutionDetailParts
{
    public interface IStandardProductionSolutionDetailPartsAppService : IApplicationService
    {
        Task<PagedResultDto<StandardProductionSolutionDetailPartWithNavigationPropertiesDto>> GetListAsync(GetStandardProductionSolutionDetailPartsInput input);

        Task<StandardProductionSolutionDetailPartWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<StandardProductionSolutionDetailPartDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetStandardProductionSolutionDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<StandardProductionSolutionDetailPartDto> CreateAsync(StandardProductionSolutionDetailPartCreateDto input);

        Task<StandardProductionSolutionDetailPartDto> UpdateAsync(Guid id, StandardProductionSolutionDetailPartUpdateDto input);
    }
}
