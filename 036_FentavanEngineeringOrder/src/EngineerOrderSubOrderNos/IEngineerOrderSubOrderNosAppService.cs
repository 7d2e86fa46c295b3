/*
 * Declares the standard ABP application-service contract for sub-order number records: a paged
 * list filtered by GetEngineerOrderSubOrderNosInput, plus get, create, update and delete keyed by
 * a Guid id.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;
namespace Fentavan.EngineeringOrder.EngineerOrderSubOrderNos
{
    public interface IEngineerOrderSubOrderNosAppService : IApplicationService
    {
        Task<PagedResultDto<EngineerOrderSubOrderNoDto>> GetListAsync(GetEngineerOrderSubOrderNosInput input);

        Task<EngineerOrderSubOrderNoDto> GetAsync(System.Guid id);

        Task DeleteAsync(System.Guid id);

        /// <summary>
        /// Create and update both return the resulting DTO, while delete returns only a Task.
        /// </summary>
        Task<EngineerOrderSubOrderNoDto> CreateAsync(EngineerOrderSubOrderNoCreateDto input);

        Task<EngineerOrderSubOrderNoDto> UpdateAsync(System.Guid id, EngineerOrderSubOrderNoUpdateDto input);

    }
}
