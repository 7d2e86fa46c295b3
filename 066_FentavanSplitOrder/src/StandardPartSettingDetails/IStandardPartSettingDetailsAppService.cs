/*
 * Declares the service contract for standard part setting details: create, read, update and delete
 * by Guid, two paged lists and a paged lookup of standard part settings.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

using Fentavan.Utility.Dto.Shared;

namespace Fentavan.SplitOrder.StandardPartSettingDetails
{
    public interface IStandardPartSettingDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<StandardPartSettingDetailWithNavigationPropertiesDto>> GetListAsync(GetStandardPartSettingDetailsInput input);

        Task<StandardPartSettingDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<StandardPartSettingDetailDto> GetAsync(Guid id);

        /// <summary>
        /// Shares GetStandardPartSettingDetailsInput with GetListAsync; GetListAsync returns items
        /// with navigation properties, while this call returns plain detail DTOs in the same paged
        /// form.
        /// </summary>
        Task<PagedResultDto<StandardPartSettingDetailDto>> GetDtlListAsync(GetStandardPartSettingDetailsInput input);

        Task<PagedResultDto<LookupDto<Guid?>>> GetStandardPartSettingLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<StandardPartSettingDetailDto> CreateAsync(StandardPartSettingDetailCreateDto input);

        Task<StandardPartSettingDetailDto> UpdateAsync(Guid id, StandardPartSettingDetailUpdateDto input);
    }
}
