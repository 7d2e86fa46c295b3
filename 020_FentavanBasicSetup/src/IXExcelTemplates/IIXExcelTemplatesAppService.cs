/*
 * Declares the ABP application-service contract for Excel templates. It covers paged CRUD keyed by
 * Guid, plus a separate Ms DTO shape that can be read as a list and saved back.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;

namespace Fentavan.BasicSetup.IXExcelTemplates
{
    public interface IIXExcelTemplatesAppService : IApplicationService
    {
        Task<PagedResultDto<IXExcelTemplateDto>> GetListAsync(GetIXExcelTemplatesInput input);
        Task<IXExcelTemplateDto> GetAsync(Guid id);
        Task DeleteAsync(Guid id);
        Task<IXExcelTemplateDto> CreateAsync(IXExcelTemplateCreateDto input);
        Task<IXExcelTemplateDto> UpdateAsync(Guid id, IXExcelTemplateUpdateDto input);
        /// <summary>
        /// The result is an unpaged list. getOrDefault is false when the caller leaves it out.
        /// </summary>
        Task<List<IXExcelTemplateMsDto>> GetMsAsync(GetIXExcelTemplatesInput input, bool getOrDefault = false);
        /// <summary>
        /// Takes and returns the same Ms DTO type that GetMsAsync lists.
        /// </summary>
        Task<IXExcelTemplateMsDto> SaveMsAsync(IXExcelTemplateMsDto msDto);
    }
}
