/*
 * Declares create, read, update and delete for PartSawParam records: a paged filtered list, fetch
 * by id, delete, and create and update calls returning the resulting DTO.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.PartSawParams
{
    public interface IPartSawParamsAppService : IApplicationService
    {
        Task<PagedResultDto<PartSawParamDto>> GetListAsync(GetPartSawParamsInput input);

        Task<PartSawParamDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<PartSawParamDto> CreateAsync(PartSawParamCreateDto input);

        Task<PartSawParamDto> UpdateAsync(Guid id, PartSawParamUpdateDto input);
    }
}
