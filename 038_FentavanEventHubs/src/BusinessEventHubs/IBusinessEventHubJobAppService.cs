/*
 * Contract for listing, reading, creating, updating and deleting business event hub records, all
 * shaped as BusinessEventHubDto. A further call lists the business events as BusinessEventInfoDto,
 * and being an IApplicationService lets ABP register the implementation by convention.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EventHubs.BusinessEventHubs
{ 
    public interface IBusinessEventHubJobAppService:IApplicationService
    {
        Task<PagedResultDto<BusinessEventHubDto>> GetListAsync(PagedAndSortedResultRequestDto input);
        Task<BusinessEventHubDto> GetAsync(Guid id);
        Task DeleteAsync(Guid id);
        Task<BusinessEventHubDto> CreateAsync(BusinessEventHubDto input);
        Task<BusinessEventHubDto> UpdateAsync(Guid id, BusinessEventHubDto input);
        Task<List<BusinessEventInfoDto>> GetBusinessEventToListAsync();
    }
}
