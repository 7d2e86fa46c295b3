/*
 * Declares the application-service contract for stock log records. It provides paged listing,
 * fetch, create, update and delete by Guid on StockLogDto, plus an unpaged conditional query.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Warehouse.StockLogs
{
    public interface IStockLogsAppService : IApplicationService
    {

        Task<PagedResultDto<StockLogDto>> GetListAsync(GetStockLogsInput input);


        Task<StockLogDto> GetAsync(Guid id);


        Task DeleteAsync(Guid id);


        Task<StockLogDto> CreateAsync(StockLogCreateDto input);

        Task<StockLogDto> UpdateAsync(Guid id, StockLogUpdateDto input);

        /// <summary>
        /// Reuses GetStockLogsInput, the filter type of GetListAsync, but yields an unpaged list.
        /// </summary>
        Task<List<StockLogDto>> GetStockLogsForConditionAsync(GetStockLogsInput getStockLogsInput);

    }
}
