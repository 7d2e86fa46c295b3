/*
 * Contract for machine CAM records of engineer order item details. It offers a paged list and
 * single reads, with or without navigation data, create, update and delete. A paged lookup of
 * order item details, with nullable Guid ids, serves for choosing the link each record holds.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;
using Fentavan.StandardOrder.EngineerOrderAssemblies;

namespace Fentavan.StandardOrder.EngineerOrderItemDetailMachineCams
{
    public interface IEngineerOrderItemDetailMachineCamsAppService : IApplicationService
    {
        Task<PagedResultDto<EngineerOrderItemDetailMachineCamWithNavigationPropertiesDto>> GetListAsync(GetEngineerOrderItemDetailMachineCamsInput input);

        Task<EngineerOrderItemDetailMachineCamWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<EngineerOrderItemDetailMachineCamDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetEngineerOrderItemDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EngineerOrderItemDetailMachineCamDto> CreateAsync(EngineerOrderItemDetailMachineCamCreateDto input);

        Task<EngineerOrderItemDetailMachineCamDto> UpdateAsync(Guid id, EngineerOrderItemDetailMachineCamUpdateDto input);
    }
}
