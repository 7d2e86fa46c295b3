/*
 * Declares the area application service, with paged and single reads, create, update and delete,
 * and an unpaged read.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.BasicSetup.Areas
{
    public interface IAreasAppService : IApplicationService
    {
        Task<PagedResultDto<AreaDto>> GetListAsync(GetAreasInput input);

        Task<AreaDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<AreaDto> CreateAsync(AreaCreateDto input);

        Task<AreaDto> UpdateAsync(Guid id, AreaUpdateDto input);

        /// <summary>
        /// Returns a plain list and takes no paging input, unlike GetListAsync.
        /// </summary>
        Task<List<AreaDto>> GetAllListAsync();
    }
}
