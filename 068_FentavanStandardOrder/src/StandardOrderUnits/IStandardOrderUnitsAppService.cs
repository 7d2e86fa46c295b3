/*
 * Declares the five basic operations on standard order units. Only the list call returns the
 * navigation-property DTO; single reads, create and update return the plain StandardOrderUnitDto,
 * and delete returns nothing.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.StandardOrderUnits
{
    public interface IStandardOrderUnitsAppService : IApplicationService
    {
        Task<PagedResultDto<StandardOrderUnitWithNavigationPropertiesDto>> GetListAsync(GetStandardOrderUnitsInput input);

        Task<StandardOrderUnitDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<StandardOrderUnitDto> CreateAsync(StandardOrderUnitCreateDto input);

        Task<StandardOrderUnitDto> UpdateAsync(Guid id, StandardOrderUnitUpdateDto input);
    }
}
