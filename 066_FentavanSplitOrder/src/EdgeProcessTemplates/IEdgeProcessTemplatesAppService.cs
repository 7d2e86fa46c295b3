/*
 * Declares the plain CRUD contract for edge process templates. It has a paged list, a fetch and
 * deletion by Guid, and creation and update through separate DTOs that return the stored template.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.EdgeProcessTemplates
{
    public interface IEdgeProcessTemplatesAppService : IApplicationService
    {
        Task<PagedResultDto<EdgeProcessTemplateDto>> GetListAsync(GetEdgeProcessTemplatesInput input);

        Task<EdgeProcessTemplateDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<EdgeProcessTemplateDto> CreateAsync(EdgeProcessTemplateCreateDto input);

        Task<EdgeProcessTemplateDto> UpdateAsync(Guid id, EdgeProcessTemplateUpdateDto input);
    }
}
