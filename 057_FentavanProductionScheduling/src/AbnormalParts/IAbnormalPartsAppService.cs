/*
 * Declares CRUD for abnormal parts plus two extra operations. GetWithNavigationPropertiesAsync
 * takes a search object and returns an unpaged list of parts with batch data.
 * AbnormalPartTaskSendDataAsync acts on a supplement number and returns no data.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.AbnormalParts
{
    public interface IAbnormalPartsAppService : IApplicationService
    {
        Task<PagedResultDto<AbnormalPartDto>> GetListAsync(GetAbnormalPartsInput input);

        Task<System.Collections.Generic.List<AbnormalPartWithBatchDto>> GetWithNavigationPropertiesAsync(GetAbnormalPartsSearch input);

        Task<AbnormalPartDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<AbnormalPartDto> CreateAsync(AbnormalPartCreateDto input);

        Task<AbnormalPartDto> UpdateAsync(Guid id, AbnormalPartUpdateDto input);

        Task AbnormalPartTaskSendDataAsync(string supplementNo);
    }
}
