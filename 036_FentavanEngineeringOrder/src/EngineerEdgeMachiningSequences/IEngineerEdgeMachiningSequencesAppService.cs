/*
 * Declares the service contract for edge machining sequences. Besides paged listing, plain read,
 * create, update and delete, it can return a sequence with its navigation properties. It also
 * offers a paged lookup of edge process templates keyed by nullable Guid.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EngineeringOrder.EngineerEdgeMachiningSequences
{
    public interface IEngineerEdgeMachiningSequencesAppService :
        IApplicationService
    {
        Task<PagedResultDto<EngineerEdgeMachiningSequenceWithNavigationPropertiesDto>> GetListAsync(GetEngineerEdgeMachiningSequencesInput input);

        Task<EngineerEdgeMachiningSequenceWithNavigationPropertiesDto>
            GetWithNavigationPropertiesAsync(Guid id);

        Task<EngineerEdgeMachiningSequenceDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetEngineerEdgeProcessTemplateLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EngineerEdgeMachiningSequenceDto> CreateAsync(EngineerEdgeMachiningSequenceCreateDto input);

        Task<EngineerEdgeMachiningSequenceDto> UpdateAsync(Guid id, EngineerEdgeMachiningSequenceUpdateDto input);
    }
}
