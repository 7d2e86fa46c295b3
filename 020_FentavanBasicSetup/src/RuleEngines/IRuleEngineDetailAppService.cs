/*
 * Declares the ABP application-service contract for rule engine details, with paged listing and
 * Guid-keyed read, create, update and delete operations.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.BasicSetup.RuleEngines
{
    public interface IRuleEngineDetailAppService : IApplicationService
    {
        /// <summary>
        /// Filtering and paging come from GetRuleEngineDetailsInput.
        /// </summary>
        Task<PagedResultDto<RuleEngineDetailDto>> GetListAsync(GetRuleEngineDetailsInput input);

        Task<RuleEngineDetailDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<RuleEngineDetailDto> CreateAsync(RuleEngineDetailCreateDto input);

        Task<RuleEngineDetailDto> UpdateAsync(Guid id, RuleEngineDetailUpdateDto input);
    }
}
