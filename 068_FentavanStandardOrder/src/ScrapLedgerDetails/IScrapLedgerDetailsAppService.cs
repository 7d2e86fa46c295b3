/*
 * Defines the standard application-service contract for scrap ledger detail records: a paged,
 * filtered list, and fetch, update and deletion by Guid id, plus creation, using separate create
 * and update DTOs.
 */
using System;
using System.Threading.Tasks;

using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.ScrapLedgerDetails
{
    public interface IScrapLedgerDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<ScrapLedgerDetailDto>> GetListAsync(GetScrapLedgerDetailsInput input);

        Task<ScrapLedgerDetailDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ScrapLedgerDetailDto> CreateAsync(ScrapLedgerDetailCreateDto input);

        Task<ScrapLedgerDetailDto> UpdateAsync(Guid id, ScrapLedgerDetailUpdateDto input);
    }
}
