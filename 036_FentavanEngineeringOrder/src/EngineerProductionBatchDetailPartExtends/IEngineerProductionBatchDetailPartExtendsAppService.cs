/*
 * Declares the contract for part-extension records under production batch detail parts. It has
 * Guid-keyed CRUD, a paged list of navigation-property views and a lookup over batch detail parts,
 * with no query by plan number.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EngineeringOrder.EngineerProductionBatchDetailPartExtends
{
    public interface IEngineerProductionBatchDetailPartExtendsAppService : IApplicationService
    {
        Task<PagedResultDto<EngineerProductionBatchDetailPartExtendWithNavigationPropertiesDto>> GetListAsync(GetEngineerProductionBatchDetailPartExtendsInput input);

        /// <summary>
        /// Returns the navigation-property view for one id; GetAsync below returns only the plain
        /// DTO.
        /// </summary>
        Task<EngineerProductionBatchDetailPartExtendWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<EngineerProductionBatchDetailPartExtendDto> GetAsync(Guid id);

        /// <summary>
        /// Lookup pages of LookupDto&lt;Guid?&gt; over production batch detail parts, filtered by a
        /// LookupRequestDto.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetEngineerProductionBatchDetailPartLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EngineerProductionBatchDetailPartExtendDto> CreateAsync(EngineerProductionBatchDetailPartExtendCreateDto input);

        Task<EngineerProductionBatchDetailPartExtendDto> UpdateAsync(
            Guid id,
            EngineerProductionBatchDetailPartExtendUpdateDto input
        );
    }
}
