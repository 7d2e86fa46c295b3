/*
 * Declares the application-service contract for after-sales order judgment records. It offers
 * paged queries and single reads with navigation properties, plain create, update and delete, and
 * a paged lookup over after-sales orders that yields nullable Guid keys.
 */
using System;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;
using System.Threading.Tasks;

namespace Fentavan.Shipment.AfterSalesOrderJudgments
{
    public interface IAfterSalesOrderJudgmentsAppService : IApplicationService
    {
        Task<PagedResultDto<AfterSalesOrderJudgmentWithNavigationPropertiesDto>> GetListAsync(GetAfterSalesOrderJudgmentsInput input);

        Task<AfterSalesOrderJudgmentWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<AfterSalesOrderJudgmentDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetAfterSalesOrderLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<AfterSalesOrderJudgmentDto> CreateAsync(AfterSalesOrderJudgmentCreateDto input);

        Task<AfterSalesOrderJudgmentDto> UpdateAsync(Guid id, AfterSalesOrderJudgmentUpdateDto input);
    }
}
