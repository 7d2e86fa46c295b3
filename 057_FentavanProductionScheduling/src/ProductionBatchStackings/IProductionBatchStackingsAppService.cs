/*
 * Declares a plain CRUD contract for production batch stacking records: a filtered paged list, a
 * read by Guid id, and create, update and delete. It has no lookup and no navigation-property
 * read.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.ProductionBatchStackings
{
    public interface IProductionBatchStackingsAppService : IApplicationService
    {
        Task<PagedResultDto<ProductionBatchStackingDto>> GetListAsync(GetProductionBatchStackingsInput input);

        Task<ProductionBatchStackingDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ProductionBatchStackingDto> CreateAsync(ProductionBatchStackingCreateDto input);

        Task<ProductionBatchStackingDto> UpdateAsync(
            Guid id,
            ProductionBatchStackingUpdateDto input
        );
    }
}
