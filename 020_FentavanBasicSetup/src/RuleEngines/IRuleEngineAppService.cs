/*
 * Declares the ABP application-service contract for rule engines, with paged listing and
 * Guid-keyed read, create, update and delete.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.BasicSetup.RuleEngines
{
    public interface IRuleEngineAppService : IApplicationService
    {
        /// <summary>
        /// Returns a page of results shaped by GetRuleEngineInput.
        /// </summary>
        Task<PagedResultDto<RuleEngineDto>> GetListAsync(GetRuleEngineInput input);

        Task<RuleEngineDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<RuleEngineDto> CreateAsync(RuleEngineCreateDto input);

        /// <summary>
        /// The id selects the record, and the input carries the new values.
        /// </summary>
        Task<RuleEngineDto> UpdateAsync(Guid id, RuleEngineUpdateDto input);
    }
}
