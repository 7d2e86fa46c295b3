/*
 * Declares the contract for engine saw analysis rules, with the same shape as the
 * verification-rules service. Paged lists and GetWithNavigationPropertiesAsync return rules with
 * their navigation properties, and GetAsync returns only the rule.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.EngineSawAnalysisRules
{
    public interface IEngineSawAnalysisRulesAppService : IApplicationService
    {
        Task<PagedResultDto<EngineSawAnalysisRuleWithNavigationPropertiesDto>> GetListAsync(GetEngineSawAnalysisRulesInput input);

        Task<EngineSawAnalysisRuleWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<EngineSawAnalysisRuleDto> GetAsync(Guid id);

        /// <summary>
        /// Returns engine-setting options as a paged lookup with nullable Guid keys, driven by a
        /// LookupRequestDto.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetEngineSettingLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EngineSawAnalysisRuleDto> CreateAsync(EngineSawAnalysisRuleCreateDto input);

        Task<EngineSawAnalysisRuleDto> UpdateAsync(Guid id, EngineSawAnalysisRuleUpdateDto input);
    }
}
