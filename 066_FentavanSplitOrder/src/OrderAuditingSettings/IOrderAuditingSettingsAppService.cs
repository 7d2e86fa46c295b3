/*
 * Declares the contract for order auditing settings. It covers Guid-keyed CRUD and a copy
 * operation, plus a parameterless get/update pair working on AuditingSettingDto from the Settings
 * namespace.
 */
using Fentavan.SplitOrder.Settings;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.OrderAuditingSettings
{
    public interface IOrderAuditingSettingsAppService : IApplicationService
    {
        /// <summary>
        /// includeDetails defaults to false, so callers must opt in explicitly.
        /// </summary>
        Task<PagedResultDto<OrderAuditingSettingDto>> GetListAsync(GetOrderAuditingSettingsInput input, bool includeDetails = false);

        Task<OrderAuditingSettingDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<OrderAuditingSettingDto> CreateAsync(OrderAuditingSettingCreateDto input);

        Task<OrderAuditingSettingDto> UpdateAsync(Guid id, OrderAuditingSettingUpdateDto input);

        /// <summary>
        /// Returns only a Task, so no copied DTO is handed back.
        /// </summary>
        Task CopyAsync(Guid id);

        /// <summary>
        /// This overload differs from GetAsync(Guid) by arity alone and pairs with
        /// UpdateAsync(AuditingSettingDto) below.
        /// </summary>
        Task<AuditingSettingDto> GetAsync();

        Task UpdateAsync(AuditingSettingDto input);
    }
}
