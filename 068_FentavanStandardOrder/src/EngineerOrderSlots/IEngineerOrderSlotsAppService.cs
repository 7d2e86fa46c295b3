/*
 * Contract for engineer order slot records. It offers a paged list and single reads, with or
 * without navigation data, create, update and delete. A paged lookup of order item details, with
 * nullable Guid ids, serves for choosing the link.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.StandardOrder.EngineerOrderSlots
{
    public interface IEngineerOrderSlotsAppService : IApplicationService
    {
        Task<PagedResultDto<EngineerOrderSlotWithNavigationPropertiesDto>> GetListAsync(GetEngineerOrderSlotsInput input);

        Task<EngineerOrderSlotWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<EngineerOrderSlotDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetEngineerOrderItemDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EngineerOrderSlotDto> CreateAsync(EngineerOrderSlotCreateDto input);

        Task<EngineerOrderSlotDto> UpdateAsync(Guid id, EngineerOrderSlotUpdateDto input);
    }
}
