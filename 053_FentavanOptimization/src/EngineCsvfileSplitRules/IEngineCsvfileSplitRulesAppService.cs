/*
 * Declares the application-service contract for CSV file split rules, each tied to an engine
 * setting. List and GetWithNavigationPropertiesAsync return DTOs that include navigation
 * properties, while GetAsync and the write methods use the plain rule DTO.
 */
using System;
using System.Threading.Tasks;
using Fentavan.Optimization;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.EngineCsvfileSplitRules
{
    public interface IEngineCsvfileSplitRulesAppService :
        IApplicationService
    {
        Task<PagedResultDto<EngineCsvfileSplitRuleWithNavigationPropertiesDto>> GetListAsync(GetEngineCsvfileSplitRulesInput input);

        Task<EngineCsvfileSplitRuleWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<EngineCsvfileSplitRuleDto> GetAsync(Guid id);

        /// <summary>
        /// Pages LookupDto entries with nullable Guid keys through the shared LookupRequestDto, for
        /// choosing the engine setting a rule points to.
        /// </summary>
        Task<PagedResultDto<Fentavan.Utility.Dto.Shared.LookupDto<Guid?>>> GetEngineSettingLookupAsync(Fentavan.Utility.Dto.Shared.LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EngineCsvfileSplitRuleDto> CreateAsync(EngineCsvfileSplitRuleCreateDto input);

        Task<EngineCsvfileSplitRuleDto> UpdateAsync(Guid id, EngineCsvfileSplitRuleUpdateDto input);
    }
}
