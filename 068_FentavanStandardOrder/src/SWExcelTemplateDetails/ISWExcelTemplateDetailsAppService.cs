/*
 * Defines the application service for SWExcelTemplate detail rows: Guid-keyed CRUD, a paged list
 * and single fetch in the WithNavigationProperties shape, and a lookup of SWExcelTemplate entries.
 */
using System;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.SWExcelTemplateDetails
{
    public interface ISWExcelTemplateDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<SWExcelTemplateDetailWithNavigationPropertiesDto>> GetListAsync(GetSWExcelTemplateDetailsInput input);

        Task<SWExcelTemplateDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<SWExcelTemplateDetailDto> GetAsync(Guid id);

        /// <summary>
        /// Returns a page of LookupDto entries typed on a nullable Guid, driven by a
        /// LookupRequestDto.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetSWExcelTemplateLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<SWExcelTemplateDetailDto> CreateAsync(SWExcelTemplateDetailCreateDto input);

        Task<SWExcelTemplateDetailDto> UpdateAsync(Guid id, SWExcelTemplateDetailUpdateDto input);
    }
}
