/*
 * Declares the basic operations on extension records of production solution detail parts, with a
 * paged lookup over solution detail parts. GetListAsync pages the navigation-property DTO and
 * reports a total count. GetWithNavigationPropertiesAsync returns that same form for one id, while
 * GetAsync returns the plain DTO.
 */
using System;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.StandardProductionSolutionDetailPartExtends
{
    public interface IStandardProductionSolutionDetailPartExtendsAppService : IApplicationService
    {
        Task<PagedResultDto<StandardProductionSolutionDetailPartExtendWithNavigationPropertiesDto>> GetListAsync(GetStandardProductionSolutionDetailPartExtendsInput input);

        Task<StandardProductionSolutionDetailPartExtendWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<StandardProductionSolutionDetailPartExtendDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetStandardProductionSolutionDetailPartLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<StandardProductionSolutionDetailPartExtendDto> CreateAsync(StandardProductionSolutionDetailPartExtendCreateDto input);

        /// <summary>
        /// Takes the record id apart from a dedicated update input type, so the DTO returned may
        /// differ in shape from what was sent.
        /// </summary>
        Task<StandardProductionSolutionDetailPartExtendDto> UpdateAsync(Guid id, StandardProductionSolutionDetailPartExtendUpdateDto input);
    }
}
