/*
 * Declares the ABP application-service contract for template detail records. It covers paged
 * listing, single reads with and without navigation properties, a paged lookup over templates, and
 * create, update and delete keyed by Guid.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.BasicSetup.IXExcelTemplateDetails
{
    public interface IIXExcelTemplateDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<IXExcelTemplateDetailWithNavigationPropertiesDto>> GetListAsync(GetIXExcelTemplateDetailsInput input);

        /// <summary>
        /// Unlike GetAsync, this returns the detail together with its related navigation data.
        /// </summary>
        Task<IXExcelTemplateDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<IXExcelTemplateDetailDto> GetAsync(Guid id);

        /// <summary>
        /// Lookup keys are nullable Guids, so an entry's key may be null.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetIXExcelTemplateLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<IXExcelTemplateDetailDto> CreateAsync(IXExcelTemplateDetailCreateDto input);

        Task<IXExcelTemplateDetailDto> UpdateAsync(Guid id, IXExcelTemplateDetailUpdateDto input);
    }
}
