/*
 * Declares Guid-keyed CRUD for mapping materials with a paged list.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using System.Linq.Dynamic.Core;

namespace Fentavan.Warehouse.MappingMaterials
{
    public interface IMappingMaterialsAppService : IApplicationService
    {
        Task<PagedResultDto<MappingMaterialDto>> GetListAsync(GetMappingMaterialsInput input);

        Task<MappingMaterialDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<MappingMaterialDto> CreateAsync(MappingMaterialCreateDto input);

        Task<MappingMaterialDto> UpdateAsync(Guid id, MappingMaterialUpdateDto input);

        /// <summary>
        /// Filters by a materialType string and returns an unpaged list.
        /// </summary>
        Task<List<MappingMaterialDto>> GetMappingMaterialsAsync(string materialType);
    }
}
