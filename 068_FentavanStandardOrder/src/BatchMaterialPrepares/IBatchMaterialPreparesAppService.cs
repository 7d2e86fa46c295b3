/*
 * Contract for batch material preparation headers, offering only paged listing, fetch by id,
 * create, update and delete, with no navigation data or lookup.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.BatchMaterialPrepares
{
    public interface IBatchMaterialPreparesAppService : IApplicationService
    {
        Task<PagedResultDto<BatchMaterialPrepareDto>> GetListAsync(GetBatchMaterialPreparesInput input);

        Task<BatchMaterialPrepareDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<BatchMaterialPrepareDto> CreateAsync(BatchMaterialPrepareCreateDto input);

        Task<BatchMaterialPrepareDto> UpdateAsync(Guid id, BatchMaterialPrepareUpdateDto input);
    }
}
