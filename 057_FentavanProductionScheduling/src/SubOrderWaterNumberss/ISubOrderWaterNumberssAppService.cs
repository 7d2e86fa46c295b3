/*
 * Declares CRUD operations for SubOrderWaterNumbers records keyed by Guid: paged listing through
 * GetSubOrderWaterNumberssInput, fetch, create and update that return the resulting DTO, and
 * delete.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.SubOrderWaterNumberss
{
    public interface ISubOrderWaterNumberssAppService : IApplicationService
    {
        Task<PagedResultDto<SubOrderWaterNumbersDto>> GetListAsync(GetSubOrderWaterNumberssInput input);

        Task<SubOrderWaterNumbersDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<SubOrderWaterNumbersDto> CreateAsync(SubOrderWaterNumbersCreateDto input);

        Task<SubOrderWaterNumbersDto> UpdateAsync(Guid id, SubOrderWaterNumbersUpdateDto input);
    }
}
