/*
 * Contract for engineer order status records, offering only paged listing, fetch by id, create,
 * update and delete, without navigation data.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.EngineerOrderStatuses
{
    public interface IEngineerOrderStatusesAppService : IApplicationService
    {
        Task<PagedResultDto<EngineerOrderStatusDto>> GetListAsync(GetEngineerOrderStatusesInput input);

        Task<EngineerOrderStatusDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<EngineerOrderStatusDto> CreateAsync(EngineerOrderStatusCreateDto input);

        Task<EngineerOrderStatusDto> UpdateAsync(Guid id, EngineerOrderStatusUpdateDto input);
    }
}
