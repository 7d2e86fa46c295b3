/*
 * Contract for purchase requestion orders. Beyond Guid-keyed CRUD, two generation steps share
 * PurchaseRequestionOrdersInput: one yields a requestion order, the other yields purchase orders.
 * There is also an automatic purchase order call with its own input, and a call that runs the
 * created event for an order number string. The purchase orders namespace is imported because two
 * of these calls return PurchaseOrderDto lists.
 */
using Fentavan.Utility.Dto.Shared;
using Fentavan.Warehouse.PurchaseOrders;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Warehouse.PurchaseRequestionOrders
{
    public interface IPurchaseRequestionOrdersAppService : IApplicationService
    {
        Task<PagedResultDto<PurchaseRequestionOrderDto>> GetListAsync(GetPurchaseRequestionOrdersInput input);

        Task<PurchaseRequestionOrderDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        /// <summary>
        /// Plain create returns the stored DTO. CreatePurchaseRequestionOrderAsync also returns
        /// one, but takes PurchaseRequestionOrdersInput instead of the create DTO.
        /// </summary>
        Task<PurchaseRequestionOrderDto> CreateAsync(PurchaseRequestionOrderCreateDto input);
        Task<PurchaseRequestionOrderDto> UpdateAsync(Guid id, PurchaseRequestionOrderUpdateDto input);

        /// <summary>
        /// 生成采购申请单
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<PurchaseRequestionOrderDto> CreatePurchaseRequestionOrderAsync(PurchaseRequestionOrdersInput input);
        /// <summary>
        /// 生成采购申请单并生成采购单
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<List<PurchaseOrderDto>> GeneratePurchaseOrderAsync(PurchaseRequestionOrdersInput input);

        /// <summary>
        /// 自动采购订单
        /// </summary>
        /// <param name="makePurchaseOrderInput"></param>
        /// <returns></returns>
        Task<List<PurchaseOrderDto>> MakePurchaseOrderAsync(MakePurchaseOrderInput makePurchaseOrderInput);

        /// <summary>
        /// 调用自动生产入库单事件
        /// </summary>
        /// <param name="PORNumber"></param>
        /// <returns></returns>
        Task ExecutePurchaseRequestionOrderCreatedEventAsync(string PORNumber);
    }
}
