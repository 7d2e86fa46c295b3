/*
 * Declares the service contract for extension records of production solution detail parts. It
 * covers a paged list with navigation data, reads by Guid id, a lookup over solution detail parts,
 * and create, update and delete calls.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.ProductionSolutionDetailPartExtends
{
    public interface IProductionSolutionDetailPartExtendsAppService : IApplicationService
    {
        Task<PagedResultDto<ProductionSolutionDetailPartExtendWithNavigationPropertiesDto>> GetListAsync(GetProductionSolutionDetailPartExtendsInput input);

        Task<ProductionSolutionDetailPartExtendWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<ProductionSolutionDetailPartExtendDto> GetAsync(Guid id);

        /// <summary>
        /// The lookup pages over solution detail parts, the records these extensions refer to by
        /// their DTO names.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetProductionSolutionDetailPartLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<ProductionSolutionDetailPartExtendDto> CreateAsync(ProductionSolutionDetailPartExtendCreateDto input);

        Task<ProductionSolutionDetailPartExtendDto> UpdateAsync(
            Guid id,
            ProductionSolutionDetailPartExtendUpdateDto input
        );
    }
}
