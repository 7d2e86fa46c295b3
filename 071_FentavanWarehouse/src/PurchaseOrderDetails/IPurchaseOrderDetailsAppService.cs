/*
 * Contract for purchase order detail lines. Alongside single-record CRUD and a lookup over
 * purchase orders, it offers three batch operations that delete, add and update many. Each takes a
 * list of full PurchaseOrderDetailDto. It also has queries by purchase order number and an
 * operation that closes details.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Warehouse.PurchaseOrderDetails
{
    public interface IPurchaseOrderDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<PurchaseOrderDetailWithNavigationPropertiesDto>> GetListAsync(GetPurchaseOrderDetailsInput input);

        Task<PurchaseOrderDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<PurchaseOrderDetailDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetPurchaseOrderLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        /// <summary>
        /// Single create and update return the stored DTO, unlike the three batch methods below,
        /// which return nothing.
        /// </summary>
        Task<PurchaseOrderDetailDto> CreateAsync(PurchaseOrderDetailCreateDto input);
        Task<PurchaseOrderDetailDto> UpdateAsync(Guid id, PurchaseOrderDetailUpdateDto input);

        /// <summary>
        /// The three batch methods take whole DTOs, not ids, so callers must supply the records
        /// they already hold.
        /// </summary>
        Task PurchaseOrderDetailDeleteManyAsync(List<PurchaseOrderDetailDto> dtos);

        Task PurchaseOrderDetailAddManyAsync(List<PurchaseOrderDetailDto> dtos);

        Task PurchaseOrderDetailUpdateManyAsync(List<PurchaseOrderDetailDto> dtos);

        /// <summary>
        /// 通过采购单号获取采购明细
        /// </summary>
        /// <param name="pONumber"></param>
        /// <returns></returns>
        Task<List<PurchaseOrderDetailDto>> GetPurchaseOrderDetailsForPONumberAsync(string pONumber);

        /// <summary>
        /// 获取采入库添加的采购明细
        /// </summary>
        /// <returns></returns>
        Task<List<PurchaseOrderDetailDto>> GetPurchaseOrderDetailsForCreateInBoundOrderAsync(string pONumber);


        /// <summary>
        /// 关闭采购订单明细
        /// </summary>
        /// <returns></returns>
        Task ClosePurchaseOrderDetailAsync(ClosePurchaseOrderDetailInput closePurchaseOrderDetailInput);
    }
}
