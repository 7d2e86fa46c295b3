/*
 * Defines the service for rule details. The paged list and the read by id return each detail
 * joined with its parent rule, and a plain read, create, update and delete sit beside them. A
 * lookup of parent rules supports choosing a detail's parent.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Services;

namespace Fentavan.Package.GeneratePackageRuleDetails
{
    public interface IGeneratePackageRuleDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<GeneratePackageRuleDetailWithNavigationPropertiesDto>> GetListAsync(GetGeneratePackageRuleDetailsInput input);

        Task<GeneratePackageRuleDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<GeneratePackageRuleDetailDto> GetAsync(Guid id);

        /// <summary>
        /// Pages the parent rules as LookupDto entries keyed by nullable Guid, for picking a
        /// detail's GeneratePackageRuleId.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetGeneratePackageRuleLookupAsync(LookupRequestDto input);
        Task DeleteAsync(Guid id);

        Task<GeneratePackageRuleDetailDto> CreateAsync(GeneratePackageRuleDetailCreateDto input);

        Task<GeneratePackageRuleDetailDto> UpdateAsync(Guid id, GeneratePackageRuleDetailUpdateDto input);
    }
}
