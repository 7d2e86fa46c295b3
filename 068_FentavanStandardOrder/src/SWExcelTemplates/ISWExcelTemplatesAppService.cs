/*
 * Defines the application service for SWExcelTemplate records: Guid-keyed CRUD, a paged list, and
 * an unpaged query that returns SWExcelTemplateImportDto items.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using System;
using System.Collections.Generic;

namespace Fentavan.StandardOrder.SWExcelTemplates
{
    public interface ISWExcelTemplatesAppService : IApplicationService
    {
        Task<PagedResultDto<SWExcelTemplateDto>> GetListAsync(GetSWExcelTemplatesInput input);

        Task<SWExcelTemplateDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<SWExcelTemplateDto> CreateAsync(SWExcelTemplateCreateDto input);

        Task<SWExcelTemplateDto> UpdateAsync(Guid id, SWExcelTemplateUpdateDto input);

        /// <summary>
        /// Shares GetSWExcelTemplatesInput with GetListAsync but returns a plain List rather than a
        /// page.
        /// </summary>
        Task<List<SWExcelTemplateImportDto>> GetSWExcelTemplatesAsync(GetSWExcelTemplatesInput input);

    }
}
