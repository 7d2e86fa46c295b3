/*
 * Declares the contract for engine result verification rules. GetListAsync and
 * GetWithNavigationPropertiesAsync return each rule together with its navigation properties, while
 * GetAsync returns the bare rule DTO. A lookup method supplies engine-setting options, and writes
 * use separate create and update DTOs.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.EngineResultVerificationRules
{
    public interface IEngineResultVerificationRulesAppService : IApplicationService
    {
        Task<PagedResultDto<EngineResultVerificationRuleWithNavigationPropertiesDto>> GetListAsync(GetEngineResultVerificationRulesInput input);

        Task<EngineResultVerificationRuleWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<EngineResultVerificationRuleDto> GetAsync(Guid id);

        /// <summary>
        /// Each lookup item is keyed by a nullable Guid, so an entry may carry no id, and the whole
        /// lookup is paged through PagedResultDto.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetEngineSettingLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EngineResultVerificationRuleDto> CreateAsync(EngineResultVerificationRuleCreateDto input);

        Task<EngineResultVerificationRuleDto> UpdateAsync(Guid id, EngineResultVerificationRuleUpdateDto input);
    }
}
