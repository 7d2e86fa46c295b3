/*
 * Declares the application-service contract for after-sales order detail records. It covers paged
 * queries and single reads that return details together with their navigation properties, and
 * plain create, update and delete calls. It also offers a paged lookup over after-sales orders and
 * a deletion that takes a dedicated judgment-related input.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;
using System.Threading.Tasks;

namespace Fentavan.Shipment.AfterSalesOrderDetails
{
    public interface IAfterSalesOrderDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<AfterSalesOrderDetailWithNavigationPropertiesDto>> GetListAsync(GetAfterSalesOrderDetailsInput input);

        Task<AfterSalesOrderDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<AfterSalesOrderDetailDto> GetAsync(Guid id);

        /// <summary>
        /// Returns nullable Guid keys wrapped in a paged result, so callers page through candidate
        /// parent orders with LookupRequestDto.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetAfterSalesOrderLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<AfterSalesOrderDetailDto> CreateAsync(AfterSalesOrderDetailCreateDto input);

        Task<AfterSalesOrderDetailDto> UpdateAsync(Guid id, AfterSalesOrderDetailUpdateDto input);
        /// <summary>
        /// Takes the same filter input as GetListAsync but returns a plain List with no total
        /// count.
        /// </summary>
        Task<List<AfterSalesOrderDetailWithNavigationPropertiesDto>> GetAfterSalesOrderDetailsAsync(GetAfterSalesOrderDetailsInput input);

        Task DeleteDetailWithJudgmentsAsync(DeleteDetailWithJudmentDto input);
    }
}
