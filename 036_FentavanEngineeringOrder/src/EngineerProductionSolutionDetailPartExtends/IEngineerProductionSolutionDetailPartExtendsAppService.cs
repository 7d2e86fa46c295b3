/*
 * Declares the contract for part-extension records under production solution detail parts. It
 * offers Guid-keyed CRUD, a paged list of navigation-property views and a lookup over solution
 * detail parts, with no query by solution number.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EngineeringOrder.EngineerProductionSolutionDetailPartExtends
{
    public interface IEngineerProductionSolutionDetailPartExtendsAppService : IApplicationService
    {
        Task<PagedResultDto<EngineerProductionSolutionDetailPartExtendWithNavigationPropertiesDto>> GetListAsync(GetEngineerProductionSolutionDetailPartExtendsInput input);

        /// <summary>
        /// Returns the navigation-property view for one id; GetAsync returns only the plain DTO.
        /// </summary>
        Task<EngineerProductionSolutionDetailPartExtendWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<EngineerProductionSolutionDetailPartExtendDto> GetAsync(Guid id);

        /// <summary>
        /// Lookup targets production solution detail parts and yields LookupDto&lt;Guid?&gt; pages.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetEngineerProductionSolutionDetailPartLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EngineerProductionSolutionDetailPartExtendDto> CreateAsync(EngineerProductionSolutionDetailPartExtendCreateDto input);

        Task<EngineerProductionSolutionDetailPartExtendDto> UpdateAsync(
            Guid id,
            EngineerProductionSolutionDetailPartExtendUpdateDto input
        );
    }
}
