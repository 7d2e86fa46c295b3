/*
 * Declares plain CRUD for standard-order extend records, with no navigation-property reads and no
 * lookup: a paged list, get and delete by Guid, and create and update that return the resulting
 * DTO.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EngineeringOrder.StandardOrderExtends
{
    public interface IStandardOrderExtendsAppService : IApplicationService
    {
        Task<PagedResultDto<StandardOrderExtendDto>> GetListAsync(GetStandardOrderExtendsInput input);

        Task<StandardOrderExtendDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<StandardOrderExtendDto> CreateAsync(StandardOrderExtendCreateDto input);

        Task<StandardOrderExtendDto> UpdateAsync(Guid id, StandardOrderExtendUpdateDto input);
    }
}
