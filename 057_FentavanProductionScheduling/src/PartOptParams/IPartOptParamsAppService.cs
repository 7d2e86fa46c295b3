/*
 * Declares create, read, update and delete for PartOptParam records: a paged filtered list, fetch
 * by id, delete, and create and update calls returning the resulting DTO.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.PartOptParams
{
    public interface IPartOptParamsAppService : IApplicationService
    {
        Task<PagedResultDto<PartOptParamDto>> GetListAsync(GetPartOptParamsInput input);

        Task<PartOptParamDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<PartOptParamDto> CreateAsync(PartOptParamCreateDto input);

        Task<PartOptParamDto> UpdateAsync(Guid id, PartOptParamUpdateDto input);
    }
}
