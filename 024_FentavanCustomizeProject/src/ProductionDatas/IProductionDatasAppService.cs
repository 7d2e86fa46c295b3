/*
 * Declares async CRUD for production data records keyed by Guid: a paged list filtered by its
 * input DTO, single fetch, delete, create, and update.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.CustomizeProject.ProductionDatas
{
    public interface IProductionDatasAppService : IApplicationService
    {
        Task<PagedResultDto<ProductionDataDto>> GetListAsync(GetProductionDatasInput input);

        Task<ProductionDataDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ProductionDataDto> CreateAsync(ProductionDataCreateDto input);

        Task<ProductionDataDto> UpdateAsync(Guid id, ProductionDataUpdateDto input);
    }
}
