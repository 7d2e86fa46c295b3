/*
 * Declares the application-service contract for material calculation rules: filtered paging, read
 * by Guid, and create, update and delete. It adds two unpaged queries that share the paging input
 * type.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.MaterialCalculationRules
{
    public interface IMaterialCalculationRulesAppService : IApplicationService
    {
        Task<PagedResultDto<MaterialCalculationRuleDto>> GetListAsync(GetMaterialCalculationRulesInput input);

        Task<MaterialCalculationRuleDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<MaterialCalculationRuleDto> CreateAsync(MaterialCalculationRuleCreateDto input);

        Task<MaterialCalculationRuleDto> UpdateAsync(
            Guid id,
            MaterialCalculationRuleUpdateDto input
        );

        Task<List<MaterialCalculationRuleDto>> GetMaterialCalculationRulesAsync(GetMaterialCalculationRulesInput input);

        /// <summary>
        /// Has the same input and return types as GetMaterialCalculationRulesAsync, so only the
        /// implementation decides how the two results differ.
        /// </summary>
        Task<List<MaterialCalculationRuleDto>> GetMaterialCalculationRulesForWMSAsync(GetMaterialCalculationRulesInput input);


    }
}
