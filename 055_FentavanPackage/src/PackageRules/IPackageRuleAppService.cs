/*
 * Manages package rules through paged listing and create, read, update and delete by Guid id.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Package.PackageRules
{
    public interface IPackageRuleAppService : IApplicationService
    {
        /// <summary>
        /// Filtering, paging and sorting come from GetPackageRulesInput.
        /// </summary>
        Task<PagedResultDto<PackageRuleDto>> GetListAsync(GetPackageRulesInput input);

        Task<PackageRuleDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<PackageRuleDto> CreateAsync(PackageRuleCreateDto input);

        Task<PackageRuleDto> UpdateAsync(Guid id, PackageRuleUpdateDto input);
    }
}
