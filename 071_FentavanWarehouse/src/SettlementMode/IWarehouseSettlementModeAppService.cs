/*
 * Contract for warehouse settlement modes: Guid-keyed paged CRUD and an unpaged list query.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Warehouse.SettlementMode
{
    public interface IWarehouseSettlementModeAppService:IApplicationService
    {
        Task<PagedResultDto<WarehouseSettlementModeDto>> GetListAsync(GetWarehouseSettlementModeInput warehouseSettlementModeInput);
        Task<WarehouseSettlementModeDto> GetAsync(Guid Id);
        Task CreateAsync(WarehouseSettlementModeCreateDto warehouseSettlementModeCreateDto);
        Task UpdateAsync(Guid Id, WarehouseSettlementModeUpdateDto warehouseSettlementModeUpdateDto);
        Task DeleteAsync(Guid Id);
        /// <summary>
        /// code defaults to null, so callers may omit it; the result is a list, not a single mode,
        /// even when a code is given.
        /// </summary>
        Task<List<WarehouseSettlementModeDto>> GetWarehouseSettlementModesAsync(string code = null);
    }
}
