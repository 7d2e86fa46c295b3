/*
 * Defines the standard application-service contract for material preparations: a paged, filtered
 * list, and fetch, update and deletion by Guid id, plus creation, with separate DTOs for reading,
 * creating and updating.
 */
using System;
using System.Threading.Tasks;

using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.MaterialPreparations
{
    public interface IMaterialPreparationsAppService : IApplicationService
    {
        Task<PagedResultDto<MaterialPreparationDto>> GetListAsync(GetMaterialPreparationsInput input);

        Task<MaterialPreparationDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<MaterialPreparationDto> CreateAsync(MaterialPreparationCreateDto input);

        Task<MaterialPreparationDto> UpdateAsync(Guid id, MaterialPreparationUpdateDto input);
    }
}
