/*
 * Declares the standard paged list, read, create, update and delete contract for delivery setting
 * records, keyed by Guid.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Shipment.DeliverySettings
{
    /// <summary>
    /// Contains only the five basic CRUD members, with no lookups or batch calls.
    /// </summary>
    public interface IDeliverySettingsAppService : IApplicationService
    {
        Task<PagedResultDto<DeliverySettingDto>> GetListAsync(GetDeliverySettingsInput input);

        Task<DeliverySettingDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<DeliverySettingDto> CreateAsync(DeliverySettingCreateDto input);

        Task<DeliverySettingDto> UpdateAsync(Guid id, DeliverySettingUpdateDto input);
    }
}
