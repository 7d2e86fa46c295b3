/*
 * Declares CRUD for item detail data sources. Besides single creates,
 * BulkInsertItemDetailDataSourcesAsync inserts through one dedicated input object and returns
 * nothing. Reads come back as a paged result or a single DTO.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.ItemDetailDataSources
{
    public interface IItemDetailDataSourcesAppService : IApplicationService
    {
        Task<PagedResultDto<ItemDetailDataSourceDto>> GetListAsync(GetItemDetailDataSourcesInput input);

        Task<ItemDetailDataSourceDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ItemDetailDataSourceDto> CreateAsync(ItemDetailDataSourceCreateDto input);

        Task<ItemDetailDataSourceDto> UpdateAsync(Guid id, ItemDetailDataSourceUpdateDto input);

        Task BulkInsertItemDetailDataSourcesAsync(CreateItemDetailDataSourcesInput input);
    }
}
