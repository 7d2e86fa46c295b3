/*
 * Contract for purchase orders. It pairs standard CRUD, including reads with navigation properties
 * and a lookup over purchase order types, with bulk operations for delete, update, arrival and
 * insert. Queries run by input filter, by a set of PO numbers, and joined with inbound orders. It
 * imports the purchase requestion orders namespace, and that namespace's service imports this one
 * in turn.
 */
using Fentavan.Utility.Dto.Shared;
using Fentavan.Warehouse.PurchaseRequestionOrders;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Warehouse.PurchaseOrders
{
    public interface IPurchaseOrdersAppService : IApplicationService
    {
        /// <summary>
        /// Paged results carry navigation properties. GetPurchaseOrdersAsync and
        /// GetQueryPurchaseOrderWithInBoundOrderAsync take the same GetPurchaseOrdersInput but
        /// return plain lists.
        /// </summary>
        Task<PagedResultDto<PurchaseOrderWithNavigationPropertiesDto>> GetListAsync(GetPurchaseOrdersInput input);

        Task<PurchaseOrderWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<PurchaseOrderDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetPurchaseOrderTypeLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<PurchaseOrderDto> CreateAsync(PurchaseOrderCreateDto input);
        Task<PurchaseOrderDto> UpdateAsync(Guid id, PurchaseOrderUpdateDto input);

        /// <summary>
        /// Takes a single PurchaseOrderDto, not a list, as does PurchaseOrderArrivalAsync below.
        /// </summary>
        Task PurchaseOrderDeleteManyAsync(PurchaseOrderDto dto);

        /// <summary>
        /// PurchaseOrderUpdateManyAsync and PurchaseOrderInsertManyAsync share
        /// GetPurchaseOrderUpdateInput, so a change to that type reaches both.
        /// </summary>
        Task PurchaseOrderUpdateManyAsync(GetPurchaseOrderUpdateInput input);

        Task PurchaseOrderArrivalAsync(PurchaseOrderDto dto);

        Task PurchaseOrderInsertManyAsync(GetPurchaseOrderUpdateInput input);

        /// <summary>
        /// 获取采购单
        /// </summary>
        /// <param name="getPurchaseOrdersInput"></param>
        /// <returns></returns>
        Task<List<PurchaseOrderDto>> GetPurchaseOrdersAsync(GetPurchaseOrdersInput getPurchaseOrdersInput);

        /// <summary>
        /// 获取根据采购单号获得
        /// </summary>
        /// <param name="getPurchaseOrdersForPONumberInput"></param>
        /// <returns></returns>
        Task<List<PurchaseOrderDto>> GetPurchaseOrdersForPONumbersAsync(GetPurchaseOrdersForPONumberInput getPurchaseOrdersForPONumberInput);


        /// <summary>
        /// 通过入库单获取采购单
        /// </summary>
        /// <param name="getPurchaseOrdersInput"></param>
        /// <returns></returns>
        Task<List<PurchaseOrderWithInBoundOrderDto>> GetQueryPurchaseOrderWithInBoundOrderAsync(GetPurchaseOrdersInput getPurchaseOrdersInput);
    }
}
