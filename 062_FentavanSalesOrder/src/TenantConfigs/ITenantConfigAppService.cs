/*
 * Declares the standard CRUD contract for tenant configs keyed by Guid: a paged, filtered list,
 * and create and update that return the stored DTO.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.TenantConfigs
{
    public interface ITenantConfigAppService : IApplicationService
    {
        Task<PagedResultDto<TenantConfigDto>> GetListAsync(GetTenantConfigsInput input);

        Task<TenantConfigDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<TenantConfigDto> CreateAsync(TenantConfigCreateDto input);

        Task<TenantConfigDto> UpdateAsync(Guid id, TenantConfigUpdateDto input);
    }
}
