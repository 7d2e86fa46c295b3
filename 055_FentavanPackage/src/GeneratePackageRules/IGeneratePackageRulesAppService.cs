/*
 * Manages rules through paged listing, read, create, update and delete, plus one call that returns
 * rule details rather than rules.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Package.GeneratePackageRuleDetails;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Package.GeneratePackageRules
{
    public interface IGeneratePackageRulesAppService : IApplicationService
    {
        Task<PagedResultDto<GeneratePackageRuleDto>> GetListAsync(GetGeneratePackageRulesInput input);

        Task<GeneratePackageRuleDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<GeneratePackageRuleDto> CreateAsync(GeneratePackageRuleCreateDto input);

        Task<GeneratePackageRuleDto> UpdateAsync(Guid id, GeneratePackageRuleUpdateDto input);

        /// <summary>
        /// Takes no input and returns a plain list of detail DTOs, not the rule DTOs the other
        /// members use.
        /// </summary>
        Task<List<GeneratePackageRuleDetailDto>> GetGeneratePackageRule();
    }
}
