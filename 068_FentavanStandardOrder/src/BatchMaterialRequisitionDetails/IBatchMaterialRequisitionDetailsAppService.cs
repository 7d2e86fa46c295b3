/*
 * Contract for detail lines of batch material requisitions. Reads can return a detail together
 * with its linked requisition, and a paged lookup lists requisitions for choosing that link. Two
 * further calls work on bare details: a paged item query over the same filter input as
 * GetListAsync, and a call that carries out the requisition for a single detail by id and returns
 * nothing.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.StandardOrder.BatchMaterialRequisitionDetails
{
    public interface IBatchMaterialRequisitionDetailsAppService : IApplicationService
    {
        /// <summary>
        /// The paged list carries navigation data, while GetItemsAsync returns plain details for
        /// the same input type.
        /// </summary>
        Task<PagedResultDto<BatchMaterialRequisitionDetailWithNavigationPropertiesDto>> GetListAsync(GetBatchMaterialRequisitionDetailsInput input);

        Task<BatchMaterialRequisitionDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<BatchMaterialRequisitionDetailDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetBatchMaterialRequisitionLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<BatchMaterialRequisitionDetailDto> CreateAsync(BatchMaterialRequisitionDetailCreateDto input);

        Task<BatchMaterialRequisitionDetailDto> UpdateAsync(Guid id, BatchMaterialRequisitionDetailUpdateDto input);
        /// <summary>
        /// 获取执行物料领用单的条码Items
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<PagedResultDto<BatchMaterialRequisitionDetailDto>> GetItemsAsync(GetBatchMaterialRequisitionDetailsInput input);
        /// <summary>
        /// 单条码执行物料领用
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task RequisitionAsync(Guid id);
    }
}
