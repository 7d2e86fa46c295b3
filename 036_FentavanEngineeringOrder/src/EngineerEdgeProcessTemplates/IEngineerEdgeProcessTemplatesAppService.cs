/*
 * Declares paged listing, single read, create, update and delete for edge process templates, each
 * keyed by Guid. Its list and read methods return the template DTO alone, with no
 * navigation-property variant.
 */
using System;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using Fentavan.EngineeringOrder.EngineerEdgeProcessTemplates;

namespace Fentavan.EngineeringOrder.EngineerEdgeProcessTemplates
{
    public interface IEngineerEdgeProcessTemplatesAppService :
        IApplicationService
    {
        Task<PagedResultDto<EngineerEdgeProcessTemplateDto>> GetListAsync(GetEngineerEdgeProcessTemplatesInput input);

        Task<EngineerEdgeProcessTemplateDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<EngineerEdgeProcessTemplateDto> CreateAsync(EngineerEdgeProcessTemplateCreateDto input);

        Task<EngineerEdgeProcessTemplateDto> UpdateAsync(Guid id, EngineerEdgeProcessTemplateUpdateDto input);
    }
}
