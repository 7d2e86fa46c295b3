/*
 * Declares CRUD over materials import history records, plus an unpaged list query.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.IXDataSyncMaterialsImportHistorys
{
    public interface IIXDataSyncMaterialsImportHistorysAppService : IApplicationService
    {
        Task<PagedResultDto<IXDataSyncMaterialsImportHistoryDto>> GetListAsync(GetIXDataSyncMaterialsImportHistorysInput input);

        Task<IXDataSyncMaterialsImportHistoryDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<IXDataSyncMaterialsImportHistoryDto> CreateAsync(IXDataSyncMaterialsImportHistoryCreateDto input);

        Task<IXDataSyncMaterialsImportHistoryDto> UpdateAsync(Guid id, IXDataSyncMaterialsImportHistoryUpdateDto input);
        /// <summary>
        /// Uses the same filter input as GetListAsync but returns a plain List, with no total
        /// count.
        /// </summary>
        Task<List<IXDataSyncMaterialsImportHistoryDto>> GetIXDataSyncMaterialsImportHistoryListAsync(GetIXDataSyncMaterialsImportHistorysInput input);

    }
}
