/*
 * Declares the serial record service with paged listing, create, and single read, update and
 * delete by Guid Id.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.BasicSetup.CodeRuleSerials
{
    public interface ICodeRuleSerialAppService : IApplicationService
    {
        Task<PagedResultDto<CodeRuleSerialDto>> GetListAsync(GetCodeRuleSerialsInput input);

        Task<CodeRuleSerialDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<CodeRuleSerialDto> CreateAsync(CodeRuleSerialCreateDto input);

        Task<CodeRuleSerialDto> UpdateAsync(Guid id, CodeRuleSerialUpdateDto input);
    }
}
