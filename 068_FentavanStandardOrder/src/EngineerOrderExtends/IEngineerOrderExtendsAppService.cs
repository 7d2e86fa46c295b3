/*
 * Contract for engineer order extend records, offering only paged listing, fetch by id, create,
 * update and delete, without navigation data.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.EngineerOrderExtends
{
    public interface IEngineerOrderExtendsAppService : IApplicationService
    {
        Task<PagedResultDto<EngineerOrderExtendDto>> GetListAsync(GetEngineerOrderExtendsInput input);

        Task<EngineerOrderExtendDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<EngineerOrderExtendDto> CreateAsync(EngineerOrderExtendCreateDto input);

        Task<EngineerOrderExtendDto> UpdateAsync(Guid id, EngineerOrderExtendUpdateDto input);
    }
}
