/*
 * Declares async CRUD for data optimize set records keyed by Guid: a paged list filtered by its
 * input DTO, single fetch, delete, create, and update.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.CustomizeProject.DataOptimizeSets
{
    public interface IDataOptimizeSetsAppService : IApplicationService
    {
        Task<PagedResultDto<DataOptimizeSetDto>> GetListAsync(GetDataOptimizeSetsInput input);

        Task<DataOptimizeSetDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<DataOptimizeSetDto> CreateAsync(DataOptimizeSetCreateDto input);

        Task<DataOptimizeSetDto> UpdateAsync(Guid id, DataOptimizeSetUpdateDto input);
    }
}
