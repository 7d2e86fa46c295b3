/*
 * Declares the basic operations on extension records of production batch detail parts, plus a
 * paged lookup over batch detail parts that returns LookupDto entries keyed by a nullable Guid.
 * Single reads come in two forms: GetAsync returns the plain DTO, and
 * GetWithNavigationPropertiesAsync returns the same navigation-property type that GetListAsync
 * pages over.
 */
using System;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.StandardProductionBatchDetailPartExtends
{
    public interface IStandardProductionBatchDetailPartExtendsAppService : IApplicationService
    {
        Task<PagedResultDto<StandardProductionBatchDetailPartExtendWithNavigationPropertiesDto>> GetListAsync(GetStandardProductionBatchDetailPartExtendsInput input);

        Task<StandardProductionBatchDetailPartExtendWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<StandardProductionBatchDetailPartExtendDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetStandardProductionBatchDetailPartLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<StandardProductionBatchDetailPartExtendDto> CreateAsync(StandardProductionBatchDetailPartExtendCreateDto input);

        /// <summary>
        /// The update input type is separate from the create input type, so a field added to one is
        /// not accepted by the other.
        /// </summary>
        Task<StandardProductionBatchDetailPartExtendDto> UpdateAsync(Guid id, StandardProductionBatchDetailPartExtendUpdateDto input);
    }
}
