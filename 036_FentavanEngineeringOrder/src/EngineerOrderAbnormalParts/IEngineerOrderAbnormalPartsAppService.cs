/*
 * Declares the ABP application-service contract for abnormal-part records. It offers a Guid-keyed
 * paged list, get, create, update and delete, plus a search that returns parts joined with batch
 * data.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;
namespace Fentavan.EngineeringOrder.EngineerOrderAbnormalParts
{

    public interface IEngineerOrderAbnormalPartsAppService : IApplicationService
    {
        Task<PagedResultDto<EngineerOrderAbnormalPartDto>> GetListAsync(GetEngineerOrderAbnormalPartsInput input);

        Task<EngineerOrderAbnormalPartDto> GetAsync(System.Guid id);

        Task DeleteAsync(System.Guid id);

        Task<EngineerOrderAbnormalPartDto> CreateAsync(EngineerOrderAbnormalPartCreateDto input);

        Task<EngineerOrderAbnormalPartDto> UpdateAsync(System.Guid id, EngineerOrderAbnormalPartUpdateDto input);
        /// <summary>
        /// Returns an unpaged List filtered by GetEAbnormalPartsSearch, so no total count comes
        /// back.
        /// </summary>
        Task<List<EAbnormalPartWithBatchDto>> GetWithNavigationPropertiesAsync(GetEAbnormalPartsSearch input);
        /// <summary>
        /// Keyed only by a supplement number string and returns a bare Task, so callers see
        /// completion or an exception but no data.
        /// </summary>
        Task AbnormalPartTaskSendDataAsync(string supplementNo);
    }
}
