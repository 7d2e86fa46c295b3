/*
 * Declares the application-service contract for after-sales order item details. Alongside paged
 * queries, single reads and create, update and delete, it offers reads keyed by order identifiers,
 * a batch update driven by UpdateSalesOrderItemDetailsInput, and a batch liability call. Several
 * queries return ListResultDto or List rather than paged results, so their callers receive every
 * match without a total count.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;
using System.Threading.Tasks;

namespace Fentavan.Shipment.AfterSalesOrderItemDetails
{
    public interface IAfterSalesOrderItemDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<AfterSalesOrderItemDetailWithNavigationPropertiesDto>> GetListAsync(GetAfterSalesOrderItemDetailsInput input);

        Task<AfterSalesOrderItemDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<AfterSalesOrderItemDetailDto> GetAsync(Guid id);

        /// <summary>
        /// The lookup here targets after-sales order detail records, the parent level of item
        /// details.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetAfterSalesOrderDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<AfterSalesOrderItemDetailDto> CreateAsync(AfterSalesOrderItemDetailCreateDto input);

        Task<AfterSalesOrderItemDetailDto> UpdateAsync(Guid id, AfterSalesOrderItemDetailUpdateDto input);
        /// <summary>
        /// Order identifiers arrive as strings rather than Guids, and the result carries plain DTOs
        /// without navigation properties.
        /// </summary>
        Task<ListResultDto<AfterSalesOrderItemDetailDto>> GetListByOrderIdsAsync(string[] orderIds);
        Task<ListResultDto<AfterSalesOrderItemDetailDto>> GetAfterSalesOrderItemListByOrderIdsAsync(GetAfterSalesOrderItemDetailsInput input);
        Task UpdateSalesOrderItemDetailsAsync(UpdateSalesOrderItemDetailsInput input);

        /// <summary>
        /// Applies one BatchDetermineLiabilityInput to many item details in a single call and
        /// returns no data.
        /// </summary>
        Task BatchDetermineLiabilityAsync(BatchDetermineLiabilityInput input);
        /// <summary>
        /// Takes a single string order identifier and returns a plain List.
        /// </summary>
        Task<List<AfterSalesOrderItemDetailDto>> AfterSalesReturnOrderItemDetail(string orderId);
    }
}
