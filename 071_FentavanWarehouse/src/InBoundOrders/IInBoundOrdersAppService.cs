/*
 * Declares inbound order headers, with Guid-keyed CRUD and a paged list. Parallel purchase and
 * other variants create, update and delete an order and delete its detail lines. All eight variant
 * methods take GetInBoundOrdersUpdateInput and return a bare Task.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Fentavan.Warehouse.InBoundOrders
{
	public interface IInBoundOrdersAppService : IApplicationService
	{
		Task<PagedResultDto<InBoundOrderDto>> GetListAsync(GetInBoundOrdersInput input);

		Task<InBoundOrderDto> GetAsync(Guid id);

		Task DeleteAsync(Guid id);

		Task<InBoundOrderDto> CreateAsync(InBoundOrderCreateDto input);

		Task<InBoundOrderDto> UpdateAsync(Guid id, InBoundOrderUpdateDto input);

		Task CreatePurchaseInBoundOrderInfoAsync(GetInBoundOrdersUpdateInput input);

        Task UpdatePurchaseInBoundOrderInfoAsync(GetInBoundOrdersUpdateInput input);

		Task DeletePurchaseInBoundOrderInfoAsync(GetInBoundOrdersUpdateInput input);

		Task CreateOtherInBoundOrderInfoAsync(GetInBoundOrdersUpdateInput input);

		Task UpdateOtherInBoundOrderInfoAsync(GetInBoundOrdersUpdateInput input);

		Task DeleteOtherInBoundOrderInfoAsync(GetInBoundOrdersUpdateInput input);

		Task DeletePurchaseInBoundOrderDetailInfoAsync(GetInBoundOrdersUpdateInput input);

		Task DeleteOtherInBoundOrderDetailInfoAsync(GetInBoundOrdersUpdateInput input);

		/// <summary>
		/// Unpaged list joined with purchase order properties, using the same filter type as
		/// GetListAsync.
		/// </summary>
		Task<List<InBoundOrdersWithPurchaseOrderPropertiesDto>> GetAllListAsync(GetInBoundOrdersInput input);
	}
}
