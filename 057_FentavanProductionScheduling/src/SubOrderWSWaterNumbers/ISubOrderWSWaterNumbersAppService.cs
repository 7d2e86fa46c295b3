/*
 * Declares CRUD operations for SubOrderWSWaterNumber records keyed by Guid: paged listing through
 * GetSubOrderWSWaterNumbersInput, fetch, create and update that return the resulting DTO, and
 * delete.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.SubOrderWSWaterNumbers
{
    public interface ISubOrderWSWaterNumbersAppService : IApplicationService
    {
        Task<PagedResultDto<SubOrderWSWaterNumberDto>> GetListAsync(GetSubOrderWSWaterNumbersInput input);

        Task<SubOrderWSWaterNumberDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<SubOrderWSWaterNumberDto> CreateAsync(SubOrderWSWaterNumberCreateDto input);

        Task<SubOrderWSWaterNumberDto> UpdateAsync(Guid id, SubOrderWSWaterNumberUpdateDto input);
    }
}
