/*
 * Contract for order requirement records: Guid-keyed CRUD, a bulk update taking whole DTOs, a
 * lookup by a list of order strings, and two checks on an order's warehouse information, one for a
 * single order and one for a batch.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Warehouse.OrderRequirements
{
    public interface IOrderRequirementsAppService : IApplicationService
    {
        Task<PagedResultDto<OrderRequirementDto>> GetListAsync(GetOrderRequirementsInput input);

        Task<OrderRequirementDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        /// <summary>
        /// Takes full DTOs rather than ids and returns nothing, so callers get no per-record result
        /// back.
        /// </summary>
        Task BulkUpdateAsync(List<OrderRequirementDto> orderRequirementDtos);

        Task<OrderRequirementDto> CreateAsync(OrderRequirementCreateDto input);
        Task<OrderRequirementDto> UpdateAsync(Guid id, OrderRequirementUpdateDto input);

        Task<List<OrderRequirementDto>> GetOrderRequirementDtosAsync(List<string> Orders);

        /// <summary>
        /// Answers one order id with a single bool.
        /// </summary>
        Task<bool> VerifyOrderWarehouseInformationAsync(string orderId);

        /// <summary>
        /// Batch form takes several order ids and returns a list of strings rather than one bool
        /// per id.
        /// </summary>
        Task<List<string>> WebVerifyOrderWarehouseInformationAsync(List<string> orderIds);
    }
}
