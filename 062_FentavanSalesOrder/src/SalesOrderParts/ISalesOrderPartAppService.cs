/*
 * Declares the contract for SalesOrderPart records. It offers paged listing, single and batch
 * create and update, read and delete by Guid id, and a navigation-property query keyed by sales
 * order number.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.SalesOrderParts
{
    public interface ISalesOrderPartAppService : IApplicationService
    {
        Task<PagedResultDto<SalesOrderPartDto>> GetListAsync(GetSalesOrderPartInput input);

        /// <summary>
        /// Batch calls take lists of DTOs and return nothing, unlike the single-item CreateAsync
        /// and UpdateAsync.
        /// </summary>
        Task BatchCreateAsync(List<SalesOrderPartCreateDto> input);
        Task BatchUpdateAsync(List<SalesOrderPartUpdateDto> input);

        Task<SalesOrderPartDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<SalesOrderPartDto> CreateAsync(SalesOrderPartCreateDto input);

        Task<SalesOrderPartDto> UpdateAsync(Guid id, SalesOrderPartUpdateDto input);
        /// <summary>
        /// Keyed by the sales order number string, not a Guid, and returns an unpaged list.
        /// </summary>
        Task<List<SalesOrderPartsWithNavigationPropertiesDto>> GetSalesPartWithNavigationPropertiesAsync(string salesOrderNo);   
    }
}
