/*
 * Declares CRUD over order import logs, plus a list query by order ids and a status update.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.ImportOrderLogs
{
    public interface IImportOrderLogAppService : IApplicationService
    {
        Task<PagedResultDto<ImportOrderLogDto>> GetListAsync(GetImportOrderLogsInput input);

        Task<ImportOrderLogDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ImportOrderLogDto> CreateAsync(ImportOrderLogCreateDto input);

        Task<ImportOrderLogDto> UpdateAsync(Guid id, ImportOrderLogUpdateDto input);
        /// <summary>
        /// Order ids are strings here, while this contract's own CRUD members use Guid ids.
        /// </summary>
        Task<List<ImportOrderLogDto>> GetImportOrderLogListAsync(List<string> orderIds);
        /// <summary>
        /// Uses a dedicated status DTO and returns no data.
        /// </summary>
        Task UpdateImportLogAsyc(ImportOrderLogUpdateStatusDto importOrderLogUpdateStatusDto);
    }
}
