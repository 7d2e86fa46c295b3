/*
 * Declares the code rule detail service: create, read, update and delete, a read that adds the
 * parent code rule, and a paged lookup over code rules.
 */
using Fentavan.Utility.Dto.Shared; using System;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;

namespace Fentavan.BasicSetup.CodeRuleDetails
{
    public interface ICodeRuleDetailAppService : IApplicationService
    {
        Task<PagedResultDto<CodeRuleDetailDto>> GetListAsync(GetCodeRuleDetailsInput input);

        Task<CodeRuleDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<CodeRuleDetailDto> GetAsync(Guid id);

        /// <summary>
        /// Lookup items are keyed by nullable Guid, matching the nullable CodeRuleId on the detail
        /// DTOs.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetCodeRuleLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<CodeRuleDetailDto> CreateAsync(CodeRuleDetailCreateDto input);

        Task<CodeRuleDetailDto> UpdateAsync(Guid id, CodeRuleDetailUpdateDto input);
    }
}
