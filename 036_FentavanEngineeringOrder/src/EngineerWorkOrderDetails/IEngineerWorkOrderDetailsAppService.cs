/*
 * Declares the application-service contract for engineer work order details. It covers paged and
 * single reads, an engineer work order lookup, create, update and delete, a batch update, and
 * queries keyed by plan number, work order number or Upi. Reads return either plain detail DTOs or
 * DTOs that carry navigation properties.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;
namespace Fentavan.EngineeringOrder.EngineerWorkOrderDetails
{
    public interface IEngineerWorkOrderDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<EngineerWorkOrderDetailWithNavigationPropertiesDto>> GetListAsync(GetEngineerWorkOrderDetailsInput input);

        Task<EngineerWorkOrderDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<EngineerWorkOrderDetailDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetEngineerWorkOrderLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EngineerWorkOrderDetailDto> CreateAsync(EngineerWorkOrderDetailCreateDto input);
    
        Task<EngineerWorkOrderDetailDto> UpdateAsync(Guid id,EngineerWorkOrderDetailUpdateDto input);

        /// <summary>
        /// Takes the whole list of detail DTOs in one call and returns a bare Task, so the caller
        /// gets no per-item result back.
        /// </summary>
        Task BacthUpdateAsync(List<EngineerWorkOrderDetailDto> input);

        /// <summary>
        /// Both list queries default their key to null, so they can be called with no argument.
        /// </summary>
        Task<List<EngineerWorkOrderDetailDto>> GetEngineerWorkOrderDetailsByPlanNoAsync(string PlanNo = null);

        Task<List<EngineerWorkOrderDetailDto>> GetEngineerWorkOrderDetailsByWorkOrderNoAsync(string Wono = null);

        Task<string> GetUpiProcessedAsync(string Upi);

        Task<List<GetEFactorysDto>> GetUpiFactorysAsync(string Upi);
    }
}
