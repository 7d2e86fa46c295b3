/*
 * Declares the service contract for edge groove program details. Callers can list them with
 * filters and read one record alone or with its navigation properties. They can also look up edge
 * groove programs by nullable Guid, and create, update or delete a detail by id.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EngineeringOrder.EngineerEdgeGrooveProgramDetails
{
    public interface IEngineerEdgeGrooveProgramDetailsAppService :
        IApplicationService
    {
        Task<PagedResultDto<EngineerEdgeGrooveProgramDetailWithNavigationPropertiesDto>> GetListAsync(GetEngineerEdgeGrooveProgramDetailsInput input);
        Task<EngineerEdgeGrooveProgramDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);
        Task<EngineerEdgeGrooveProgramDetailDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetEngineerEdgeGrooveProgramLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EngineerEdgeGrooveProgramDetailDto> CreateAsync(EngineerEdgeGrooveProgramDetailCreateDto input);
        Task<EngineerEdgeGrooveProgramDetailDto> UpdateAsync(Guid id, EngineerEdgeGrooveProgramDetailUpdateDto input);
    }
}
