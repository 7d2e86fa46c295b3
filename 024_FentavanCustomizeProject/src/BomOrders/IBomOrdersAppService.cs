/*
 * Declares async CRUD for BOM orders keyed by Guid, plus bulk insert and bulk delete driven by one
 * import DTO.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.CustomizeProject.BomOrders
{
    public interface IBomOrdersAppService : IApplicationService
    {
        Task<PagedResultDto<BomOrderDto>> GetListAsync(GetBomOrdersInput input);

        Task<BomOrderDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<BomOrderDto> CreateAsync(BomOrderCreateDto input);

        Task<BomOrderDto> UpdateAsync(Guid id, BomOrderUpdateDto input);
        /// <summary>
        /// Both bulk operations take the same ImportBomOrderDto and return no result.
        /// </summary>
        Task BulkInsertAsync(ImportBomOrderDto importBomOrderDto);
        Task BulkDeleteAsync(ImportBomOrderDto importBomOrderDto);
    }
}
