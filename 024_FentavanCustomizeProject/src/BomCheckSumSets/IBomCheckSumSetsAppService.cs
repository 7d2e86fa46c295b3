/*
 * Declares the async CRUD contract for checksum sets, keyed by Guid: a paged list filtered by
 * GetBomCheckSumSetsInput, single fetch, delete, create, and an update that returns the resulting
 * DTO.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.CustomizeProject.BomCheckSumSets
{
    public interface IBomCheckSumSetsAppService : IApplicationService
    {
        Task<PagedResultDto<BomCheckSumSetDto>> GetListAsync(GetBomCheckSumSetsInput input);

        Task<BomCheckSumSetDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<BomCheckSumSetDto> CreateAsync(BomCheckSumSetCreateDto input);

        Task<BomCheckSumSetDto> UpdateAsync(Guid id, BomCheckSumSetUpdateDto input);
    }
}
