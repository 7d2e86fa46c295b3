/*
 * Contract for engineer order hole records. It offers a paged list and single reads, with or
 * without navigation data, create, update and delete. A paged lookup of order item details, with
 * nullable Guid ids, serves for choosing the link.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.StandardOrder.EngineerOrderHoles
{
    public interface IEngineerOrderHolesAppService : IApplicationService
    {
        Task<PagedResultDto<EngineerOrderHoleWithNavigationPropertiesDto>> GetListAsync(GetEngineerOrderHolesInput input);

        Task<EngineerOrderHoleWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<EngineerOrderHoleDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetEngineerOrderItemDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EngineerOrderHoleDto> CreateAsync(EngineerOrderHoleCreateDto input);

        Task<EngineerOrderHoleDto> UpdateAsync(Guid id, EngineerOrderHoleUpdateDto input);
    }
}
