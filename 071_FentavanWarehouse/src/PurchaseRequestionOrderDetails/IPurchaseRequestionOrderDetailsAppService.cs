/*
 * Contract for detail lines of purchase requestion orders: paged and single reads with navigation
 * properties, a plain single read, create, update and delete, and a lookup over the parent orders.
 * It adds batch update and delete taking full DTO lists, and a query of details by a parent Guid.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Warehouse.PurchaseRequestionOrderDetails
{
    public interface IPurchaseRequestionOrderDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<PurchaseRequestionOrderDetailWithNavigationPropertiesDto>> GetListAsync(GetPurchaseRequestionOrderDetailsInput input);

        Task<PurchaseRequestionOrderDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<PurchaseRequestionOrderDetailDto> GetAsync(Guid id);

        /// <summary>
        /// Lookup keys are nullable Guids, paged by the LookupRequestDto.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetPurchaseRequestionOrderLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<PurchaseRequestionOrderDetailDto> CreateAsync(PurchaseRequestionOrderDetailCreateDto input);
        Task<PurchaseRequestionOrderDetailDto> UpdateAsync(Guid id, PurchaseRequestionOrderDetailUpdateDto input);

        /// <summary>
        /// Batch update and delete take whole DTOs rather than ids and return nothing, so callers
        /// get no per-record result.
        /// </summary>
        Task UpdateManyAsync(List<PurchaseRequestionOrderDetailDto> dtos);

        Task DeleteManyAsync(List<PurchaseRequestionOrderDetailDto> dtos);

        /// <summary>
        /// 通过RqId获取详情
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        Task<List<PurchaseRequestionOrderDetailDto>> GetPurchaseRequestionOrderDetailsForRqIdAsync(Guid Id);
    }
}
