/*
 * Declares operations for production batch boards: paged listing, get, delete, create and update
 * on one record by Guid id, plus list-based insert and update calls.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System.Collections.Generic;

namespace Fentavan.Machine.ProductionBatchBoards
{
    public interface IProductionBatchBoardsAppService : IApplicationService
    {
        Task<PagedResultDto<ProductionBatchBoardDto>> GetListAsync(GetProductionBatchBoardsInput input);
		
		Task<ProductionBatchBoardDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ProductionBatchBoardDto> CreateAsync(ProductionBatchBoardCreateDto input);

        Task<ProductionBatchBoardDto> UpdateAsync(Guid id, ProductionBatchBoardUpdateDto input);

		/// <summary>
		/// Returns a bare Task, so no stored boards or ids come back from the batch.
		/// </summary>
		Task BlukInsertAsync(List<ProductionBatchBoardCreateDto> inputs);

		Task BulkUpdateAsync(List<ProductionBatchBoardUpdateDto> inputs);
    }
}
