/*
 * Contract for information records of engineer order item details. It offers a paged list and
 * single reads, with or without navigation data, create, update and delete. A paged lookup of
 * order item details, with nullable Guid ids, serves for choosing the link each record holds.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.StandardOrder.EngineerOrderItemDetailInformations
{
    public interface IEngineerOrderItemDetailInformationsAppService : IApplicationService
    {
        Task<PagedResultDto<EngineerOrderItemDetailInformationWithNavigationPropertiesDto>> GetListAsync(GetEngineerOrderItemDetailInformationsInput input);

        Task<EngineerOrderItemDetailInformationWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<EngineerOrderItemDetailInformationDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetEngineerOrderItemDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EngineerOrderItemDetailInformationDto> CreateAsync(EngineerOrderItemDetailInformationCreateDto input);

        Task<EngineerOrderItemDetailInformationDto> UpdateAsync(Guid id, EngineerOrderItemDetailInformationUpdateDto input);
    }
}
