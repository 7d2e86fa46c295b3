/*
 * Declares operations for production batch pictures: paged listing, fetch, delete, create and
 * update by Guid id, plus calls that insert or update a list of pictures in one request.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System.Collections.Generic;

namespace Fentavan.Machine.ProductionBatchPictures
{
    public interface IProductionBatchPicturesAppService : IApplicationService
    {
        Task<PagedResultDto<ProductionBatchPictureDto>> GetListAsync(GetProductionBatchPicturesInput input);
		
		Task<ProductionBatchPictureDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ProductionBatchPictureDto> CreateAsync(ProductionBatchPictureCreateDto input);

        Task<ProductionBatchPictureDto> UpdateAsync(Guid id, ProductionBatchPictureUpdateDto input);

		Task BlukInsertAsync(List<ProductionBatchPictureCreateDto> inputs);

		/// <summary>
		/// Unlike UpdateAsync, receives no separate id and hands back no updated DTOs.
		/// </summary>
		Task BulkUpdateAsync(List<ProductionBatchPictureUpdateDto> inputs);
    }
}
