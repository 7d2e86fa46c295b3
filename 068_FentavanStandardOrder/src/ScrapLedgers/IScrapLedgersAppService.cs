/*
 * Defines the scrap ledger application service: Guid-keyed CRUD, a paged list, a second paged list
 * in the WithNavigationProperties shape, an import and an unpaged GetAllListAsync.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.ScrapLedgers
{
    public interface IScrapLedgersAppService : IApplicationService
    {
        Task<PagedResultDto<ScrapLedgerDto>> GetListAsync(GetScrapLedgersInput input);

        Task<ScrapLedgerDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ScrapLedgerDto> CreateAsync(ScrapLedgerCreateDto input);

        Task<ScrapLedgerDto> UpdateAsync(Guid id, ScrapLedgerUpdateDto input);

        /// <summary>
        /// 获取报废产品，适配所有语言列表
        /// </summary>
        /// <returns></returns>
        Task<PagedResultDto<ScrapLedgerWithNavigationPropertiesDto>> GetScrapLedgerWithLanguageListAsync(
            GetScrapLedgersInput input);

        /// <summary>
        /// Import returns no value, so callers learn only whether the task completed.
        /// </summary>
        Task ImportDataAsync(ScrapLedgerImportDto input);

        /// <summary>
        /// Uses the same GetScrapLedgersInput as GetListAsync but returns a plain List with no
        /// total count.
        /// </summary>
        Task<List<ScrapLedgerDto>> GetAllListAsync(GetScrapLedgersInput input);
    }
}
