/*
 * Declares the ABP application-service contract for UPI rules, with paged listing and Guid-keyed
 * read, create, update and delete.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.BasicSetup.UPIRules
{
    public interface IUPIRulesAppService : IApplicationService
    {
        /// <summary>
        /// Filtering and paging come from GetUPIRulesInput.
        /// </summary>
        Task<PagedResultDto<UPIRuleDto>> GetListAsync(GetUPIRulesInput input);

        Task<UPIRuleDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<UPIRuleDto> CreateAsync(UPIRuleCreateDto input);

        Task<UPIRuleDto> UpdateAsync(Guid id, UPIRuleUpdateDto input);
    }
}
