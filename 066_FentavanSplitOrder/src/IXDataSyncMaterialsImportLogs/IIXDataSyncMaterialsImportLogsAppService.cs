/*
 * Declares plain Guid-keyed CRUD over materials import log records, with a paged list filtered by
 * GetIXDataSyncMaterialsImportLogsInput.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.IXDataSyncMaterialsImportLogs
{
    public interface IIXDataSyncMaterialsImportLogsAppService : IApplicationService
    {
        Task<PagedResultDto<IXDataSyncMaterialsImportLogDto>> GetListAsync(GetIXDataSyncMaterialsImportLogsInput input);

        Task<IXDataSyncMaterialsImportLogDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<IXDataSyncMaterialsImportLogDto> CreateAsync(IXDataSyncMaterialsImportLogCreateDto input);

        Task<IXDataSyncMaterialsImportLogDto> UpdateAsync(Guid id, IXDataSyncMaterialsImportLogUpdateDto input);
    }
}
