/*
 * Serves package rule details. The paged list returns plain DTOs, while one read by id can return
 * the detail with navigation data, and a lookup pages package rules for choosing a detail's
 * parent.
 */
using System;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Package.PackageRuleDetails
{
    public interface IPackageRuleDetailAppService : IApplicationService
    {
        Task<PagedResultDto<PackageRuleDetailDto>> GetListAsync(GetPackageRuleDetailsInput input);

        Task<PackageRuleDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<PackageRuleDetailDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetPackageRuleLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<PackageRuleDetailDto> CreateAsync(PackageRuleDetailCreateDto input);

        Task<PackageRuleDetailDto> UpdateAsync(Guid id, PackageRuleDetailUpdateDto input);
    }
}
