/*
 * Declares the contract for SalesOrderProduct records. It offers paged listing, single and batch
 * create and update, and read and delete by Guid id.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.SalesOrderProducts
{
    public interface ISalesOrderProductAppService : IApplicationService
    {
        Task<PagedResultDto<SalesOrderProductDto>> GetListAsync(GetSalesOrderProductInput input);
        /// <summary>
        /// Batch create and update take lists of DTOs and return nothing. Batch update has no
        /// separate id, so each update DTO must identify its own record.
        /// </summary>
        Task BatchCreateAsync(List<SalesOrderProductCreateDto> input);
        Task BatchUpdateAsync(List<SalesOrderProductUpdateDto> input);
        Task<SalesOrderProductDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<SalesOrderProductDto> CreateAsync(SalesOrderProductCreateDto input);

        Task<SalesOrderProductDto> UpdateAsync(Guid id, SalesOrderProductUpdateDto input);
    }
}
