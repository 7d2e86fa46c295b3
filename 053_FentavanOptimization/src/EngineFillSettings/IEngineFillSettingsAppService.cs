/*
 * Declares the application-service contract for fill settings linked to an engine setting. It
 * pairs Guid-keyed CRUD with paged reads that carry navigation properties.
 */
using System;
using System.Threading.Tasks;
using Fentavan.Optimization;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.EngineFillSettings
{
    public interface IEngineFillSettingsAppService :
        IApplicationService
    {
        Task<PagedResultDto<EngineFillSettingWithNavigationPropertiesDto>> GetListAsync(GetEngineFillSettingsInput input);

        Task<EngineFillSettingWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<EngineFillSettingDto> GetAsync(Guid id);

        /// <summary>
        /// Uses the same lookup shape as the split rules contract: a PagedResultDto of LookupDto
        /// with nullable Guid keys, built from a LookupRequestDto.
        /// </summary>
        Task<PagedResultDto<Fentavan.Utility.Dto.Shared.LookupDto<Guid?>>> GetEngineSettingLookupAsync(Fentavan.Utility.Dto.Shared.LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EngineFillSettingDto> CreateAsync(EngineFillSettingCreateDto input);

        Task<EngineFillSettingDto> UpdateAsync(Guid id, EngineFillSettingUpdateDto input);
    }
}
