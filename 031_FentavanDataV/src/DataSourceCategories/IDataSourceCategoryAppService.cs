/*
 * Contract for data-source category CRUD: a paged, filtered list plus get, delete, create and
 * update keyed by Guid. Create and update take separate input DTOs and both return the category
 * DTO.
 */
using System;
using Fentavan.DataV.DataSourceCategories;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.DataV.DataSourceCategories
{
    public interface IDataSourceCategoryAppService : IApplicationService
    {
        Task<PagedResultDto<DataSourceCategoryDto>> GetListAsync(GetDataSourceCategoriesInput input);

        Task<DataSourceCategoryDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<DataSourceCategoryDto> CreateAsync(DataSourceCategoryCreateDto input);

        Task<DataSourceCategoryDto> UpdateAsync(Guid id, DataSourceCategoryUpdateDto input);

    }
}
