/*
 * Declares the application-service contract for sales order details. It covers paged and single
 * reads, optionally with navigation properties, create, update, delete, and a lookup over sales
 * orders.
 */
using System;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.SalesOrderDetails
{
    public interface ISalesOrderDetailAppService : IApplicationService
    {
        Task<PagedResultDto<SalesOrderDetailWithNavigationPropertiesDto>> GetListAsync(GetSalesOrderDetailsInput input);

        Task<SalesOrderDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<SalesOrderDetailDto> GetAsync(Guid id);

        /// <summary>
        /// The lookup targets sales orders rather than details, with nullable Guid keys in a paged
        /// result.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetSalesOrderLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<SalesOrderDetailDto> CreateAsync(SalesOrderDetailCreateDto input);

        Task<SalesOrderDetailDto> UpdateAsync(Guid id, SalesOrderDetailUpdateDto input);
    }
}
