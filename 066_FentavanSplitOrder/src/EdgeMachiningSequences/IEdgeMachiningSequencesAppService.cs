/*
 * Declares the service contract for edge machining sequences. It has navigation-aware and plain
 * reads, CRUD by Guid, and a lookup that pages edge process templates for linking a sequence.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.SplitOrder.EdgeMachiningSequences
{
    public interface IEdgeMachiningSequencesAppService : IApplicationService
    {
        Task<PagedResultDto<EdgeMachiningSequenceWithNavigationPropertiesDto>> GetListAsync(GetEdgeMachiningSequencesInput input);

        Task<EdgeMachiningSequenceWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<EdgeMachiningSequenceDto> GetAsync(Guid id);

        /// <summary>
        /// Lookup keys are non-nullable Guid, so every entry has an id.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid>>> GetEdgeProcessTemplateLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EdgeMachiningSequenceDto> CreateAsync(EdgeMachiningSequenceCreateDto input);

        Task<EdgeMachiningSequenceDto> UpdateAsync(Guid id, EdgeMachiningSequenceUpdateDto input);
    }
}
