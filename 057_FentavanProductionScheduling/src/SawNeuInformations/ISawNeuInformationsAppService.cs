/*
 * Declares CRUD operations for SawNeuInformation records keyed by Guid, with paged listing. It
 * also declares ExecuteBusinessSawNeuInformationEventAsync, which takes only a record's Guid and
 * returns no data.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.SawNeuInformations
{
    public interface ISawNeuInformationsAppService : IApplicationService
    {
        Task<PagedResultDto<SawNeuInformationDto>> GetListAsync(GetSawNeuInformationsInput input);

        Task<SawNeuInformationDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<SawNeuInformationDto> CreateAsync(SawNeuInformationCreateDto input);

        Task<SawNeuInformationDto> UpdateAsync(Guid id, SawNeuInformationUpdateDto input);

        Task ExecuteBusinessSawNeuInformationEventAsync(Guid id);
    }
}
