/*
 * Contract for batch material requisition headers, exposing only paged listing, fetch by id,
 * create, and delete, plus update with the id passed beside the input.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.BatchMaterialRequisitions
{
    public interface IBatchMaterialRequisitionsAppService : IApplicationService
    {
        Task<PagedResultDto<BatchMaterialRequisitionDto>> GetListAsync(GetBatchMaterialRequisitionsInput input);

        Task<BatchMaterialRequisitionDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<BatchMaterialRequisitionDto> CreateAsync(BatchMaterialRequisitionCreateDto input);

        Task<BatchMaterialRequisitionDto> UpdateAsync(Guid id, BatchMaterialRequisitionUpdateDto input);
    }
}
