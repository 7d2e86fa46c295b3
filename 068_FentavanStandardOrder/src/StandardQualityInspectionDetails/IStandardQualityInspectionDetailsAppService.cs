/*
 * Declares the async contract for quality-inspection detail records: paged listing, single reads
 * with or without navigation properties, a lookup over parent inspections, and create, update and
 * delete keyed by Guid.
 */
using System;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.StandardQualityInspectionDetails
{
    public interface IStandardQualityInspectionDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<StandardQualityInspectionDetailWithNavigationPropertiesDto>> GetListAsync(GetStandardQualityInspectionDetailsInput input);

        /// <summary>
        /// Returns the detail in the richer navigation-property shape, whereas GetAsync returns
        /// only the plain detail DTO for the same id.
        /// </summary>
        Task<StandardQualityInspectionDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<StandardQualityInspectionDetailDto> GetAsync(Guid id);

        /// <summary>
        /// Lookup results come back paged, with entry keys typed as nullable Guid.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetStandardQualityInspectionLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<StandardQualityInspectionDetailDto> CreateAsync(StandardQualityInspectionDetailCreateDto input);

        Task<StandardQualityInspectionDetailDto> UpdateAsync(Guid id, StandardQualityInspectionDetailUpdateDto input);
    }
}
