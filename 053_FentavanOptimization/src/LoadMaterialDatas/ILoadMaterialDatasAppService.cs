/*
 * Declares CRUD for LoadMaterialData records, keyed by Guid, plus bulk delete and bulk insert that
 * each take a list of DTOs.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.LoadMaterialDatas
{
    public interface ILoadMaterialDatasAppService : IApplicationService
    {
        Task<PagedResultDto<LoadMaterialDataDto>> GetListAsync(GetLoadMaterialDatasInput input);

        Task<LoadMaterialDataDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<LoadMaterialDataDto> CreateAsync(LoadMaterialDataCreateDto input);

        Task<LoadMaterialDataDto> UpdateAsync(Guid id, LoadMaterialDataUpdateDto input);

        /// <summary>
        /// Takes full DTOs rather than ids, and both bulk methods return a bare Task.
        /// </summary>
        Task BulkDeleteAsync(List<LoadMaterialDataDto> input);

        Task BulkInsertAsync(List<LoadMaterialDataDto> input);
    }
}
