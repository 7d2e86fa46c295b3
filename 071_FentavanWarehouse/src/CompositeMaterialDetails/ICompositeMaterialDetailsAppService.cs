/*
 * Declares Guid-keyed CRUD for composite material detail rows, with a paged GetListAsync and an
 * unpaged lookup that returns the rows for one parent code as a plain list.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using System.Linq.Dynamic.Core;

namespace Fentavan.Warehouse.CompositeMaterialDetails
{
    public interface ICompositeMaterialDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<CompositeMaterialDetailDto>> GetListAsync(GetCompositeMaterialDetailsInput input);

        Task<CompositeMaterialDetailDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<CompositeMaterialDetailDto> CreateAsync(CompositeMaterialDetailCreateDto input);

        Task<CompositeMaterialDetailDto> UpdateAsync(Guid id, CompositeMaterialDetailUpdateDto input);

        
        /// <summary>
        /// Keyed by the parent's string code instead of a Guid, unlike the CRUD methods above.
        /// </summary>
        Task<List<CompositeMaterialDetailDto>> GetCompositeMaterialDetailsForParentCodeAsync(string parentCode);
    }
}
