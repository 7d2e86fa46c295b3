/*
 * Contract for engineer order assembly records. Reads come with or without navigation data, and a
 * paged lookup of order item details returns entries with nullable Guid ids, used to choose the
 * link.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.StandardOrder.EngineerOrderAssemblies
{
    public interface IEngineerOrderAssembliesAppService : IApplicationService
    {
        Task<PagedResultDto<EngineerOrderAssemblyWithNavigationPropertiesDto>> GetListAsync(GetEngineerOrderAssembliesInput input);

        Task<EngineerOrderAssemblyWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<EngineerOrderAssemblyDto> GetAsync(Guid id);

        /// <summary>
        /// Takes paging through LookupRequestDto; the edge, hole, slot and other detail-level
        /// services share this signature.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetEngineerOrderItemDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EngineerOrderAssemblyDto> CreateAsync(EngineerOrderAssemblyCreateDto input);

        Task<EngineerOrderAssemblyDto> UpdateAsync(Guid id, EngineerOrderAssemblyUpdateDto input);
    }
}
