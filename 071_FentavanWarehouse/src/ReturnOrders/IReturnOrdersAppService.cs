/*
 * Contract for return orders: standard Guid-keyed CRUD plus five Info operations that create,
 * update, delete or audit an order or delete its details. All five take GetReturnOrderInfoInput
 * and return no value.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Warehouse.ReturnOrders
{
    public interface IReturnOrdersAppService : IApplicationService
    {
        Task<PagedResultDto<ReturnOrderDto>> GetListAsync(GetReturnOrdersInput input);

        Task<ReturnOrderDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ReturnOrderDto> CreateAsync(ReturnOrderCreateDto input);
        Task<ReturnOrderDto> UpdateAsync(Guid id, ReturnOrderUpdateDto input);

        /// <summary>
        /// Since the Info operations share one input type, a field added for one of them becomes
        /// part of the input of all five.
        /// </summary>
        Task CreateReturnOrderInfoAsync(GetReturnOrderInfoInput input);

        Task UpdateReturnOrderInfoAsync(GetReturnOrderInfoInput input);

        Task DeleteReturnOrderInfoAsync(GetReturnOrderInfoInput input);

        Task AuditReturnOrderInfoAsync(GetReturnOrderInfoInput input);

        Task DeleteReturnOrderDetailsAsync(GetReturnOrderInfoInput input);
    }
}
