/*
 * Declares CRUD over sync rule configs, plus a bulk create, an unpaged list query and a
 * parameterless delete.
 */
using Fentavan.SplitOrder.IXChecks;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.IXDataSyncRuleConfigs
{
    public interface IIXDataSyncRuleConfigsAppService : IApplicationService
    {
        Task<PagedResultDto<IXDataSyncRuleConfigDto>> GetListAsync(GetIXDataSyncRuleConfigsInput input);

        Task<IXDataSyncRuleConfigDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<IXDataSyncRuleConfigDto> CreateAsync(IXDataSyncRuleConfigCreateDto input);

        Task<IXDataSyncRuleConfigDto> UpdateAsync(Guid id, IXDataSyncRuleConfigUpdateDto input);

        /// <summary>
        /// Takes a list of DTOs in one call and returns no data.
        /// </summary>
        Task CreateIXDataSyncRuleConfigAsync(List<IXDataSyncRuleConfigDto> data);

        Task<List<IXDataSyncRuleConfigDto>> GetIXDataSyncRuleConfigListAsync(GetIXDataSyncRuleConfigsInput input);

        /// <summary>
        /// Takes no arguments, so the caller cannot narrow which configs it affects.
        /// </summary>
        Task DeleteIXDataSyncRuleConfigAsync();
    }
}
