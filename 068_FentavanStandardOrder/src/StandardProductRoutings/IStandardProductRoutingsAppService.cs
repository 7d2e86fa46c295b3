/*
 * Declares operations on product routings. It includes a paged lookup over product process data
 * and two queries that list routings for one process data id or for several ids passed in an input
 * object. Only GetAsync, CreateAsync and UpdateAsync return the plain routing DTO; the list and
 * single navigation reads return the navigation-property form.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.StandardProductRoutings
{
    public interface IStandardProductRoutingsAppService : IApplicationService
    {
        Task<PagedResultDto<StandardProductRoutingWithNavigationPropertiesDto>> GetListAsync(GetStandardProductRoutingsInput input);

        Task<StandardProductRoutingWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<StandardProductRoutingDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetStandardProductProcessDataLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<StandardProductRoutingDto> CreateAsync(StandardProductRoutingCreateDto input);

        Task<StandardProductRoutingDto> UpdateAsync(Guid id, StandardProductRoutingUpdateDto input);
        
        /// <summary>
        /// Takes one bare Guid, so a caller with several ids can make one call to the batch form
        /// below instead of one call per id.
        /// </summary>
        Task<List<StandardProductRoutingDto>> GetStandardProductRoutingsForProductProcessDataIdAsync(Guid ProductProcessDataId);
        
        Task<List<StandardProductRoutingDto>> GetStandardProductRoutingsForProductProcessDataIdsAsync(GetStandardProductRoutingsForProductProcessDataIdsInput productProcessDataIdsInput);
    }
}
