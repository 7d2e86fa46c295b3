/*
 * Declares the code rule service: create, read, update and delete, number-generation calls that
 * take a crCode and an optional parameter, and a data initialization call.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System;
using System.Threading.Tasks;

namespace Fentavan.BasicSetup.CodeRules
{
    public interface ICodeRuleAppService : IApplicationService
    {
        Task<PagedResultDto<CodeRuleDto>> GetListAsync(GetCodeRulesInput input);

        Task<CodeRuleDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<CodeRuleDto> CreateAsync(CodeRuleCreateDto input);

        Task<CodeRuleDto> UpdateAsync(Guid id, CodeRuleUpdateDto input);
        /// <summary>
        /// The parameter argument defaults to null, so callers may pass only crCode.
        /// </summary>
        Task<string> GenerateWaterNumberAsync(string crCode, string parameter = null);
        /// <summary>
        /// Takes the same inputs plus an explicit DateTime.
        /// </summary>
        Task<string> GenerateDateTimeWaterNumberAsync(string crCode, DateTime dateTime, string parameter = null);

        Task InitDataAsync();
        Task<string> GenerateOneTenantWaterNumberAsync(string crCode, string parameter = null);
    }
}
