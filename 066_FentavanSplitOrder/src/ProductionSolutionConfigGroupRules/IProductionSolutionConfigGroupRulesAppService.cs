/*
 * Declares a Guid-keyed CRUD contract for production solution config group rules. Listing and
 * single fetch come with navigation properties, and a paged lookup lists production solution
 * configs. One further query returns the rules belonging to a given config.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.SplitOrder.ProductionSolutionConfigGroupRules
{
    public interface IProductionSolutionConfigGroupRulesAppService : IApplicationService
    {
        Task<PagedResultDto<ProductionSolutionConfigGroupRuleWithNavigationPropertiesDto>> GetListAsync(GetProductionSolutionConfigGroupRulesInput input);

        Task<ProductionSolutionConfigGroupRuleWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<ProductionSolutionConfigGroupRuleDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetProductionSolutionConfigLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<ProductionSolutionConfigGroupRuleDto> CreateAsync(ProductionSolutionConfigGroupRuleCreateDto input);

        Task<ProductionSolutionConfigGroupRuleDto> UpdateAsync(Guid id, ProductionSolutionConfigGroupRuleUpdateDto input);

        /// <summary>
        /// Returns a plain List instead of a PagedResultDto, so every matching rule comes back in
        /// one call with no total count. The Guid parameter is not nullable, so a config id must
        /// always be supplied.
        /// </summary>
        Task<List<ProductionSolutionConfigGroupRuleDto>> GetProductionSolutionConfigGroupRulesForSolutionConfigIdAsync(Guid productionSolutionConfigId);
    }
}
