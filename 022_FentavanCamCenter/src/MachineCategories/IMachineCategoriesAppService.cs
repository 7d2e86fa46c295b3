/*
 * Application-service contract for machine categories: paged listing, single reads with or without
 * the linked machining type, a machining-type lookup for pickers, create, update and delete, plus
 * MPR file generation from two strings.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System;
using Fentavan.Utility.Dto.Shared;
using System.Threading.Tasks;

namespace Fentavan.CamCenter.MachineCategories
{
    public interface IMachineCategoriesAppService : IApplicationService
    {
        Task<PagedResultDto<MachineCategoryWithNavigationPropertiesDto>> GetListAsync(GetMachineCategoriesInput input);

        Task<MachineCategoryWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<MachineCategoryDto> GetAsync(Guid id);

        /// <summary>
        /// The lookup keys are Guid?, the same type as MachineCategoryDto.MachiningTypeId.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetMachiningTypeLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<MachineCategoryDto> CreateAsync(MachineCategoryCreateDto input);

        Task<MachineCategoryDto> UpdateAsync(Guid id, MachineCategoryUpdateDto input);

        /// <summary>
        /// Takes two strings and returns one string; nothing in the contract ties this call to a
        /// stored category.
        /// </summary>
        Task<string> GenerateMprFileAsync(string mprStr, string settingStr);
    }
}
