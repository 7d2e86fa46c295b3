/*
 * Declares the plain CRUD contract for SalesOrderCatalogProduct records. Items are addressed by
 * Guid id, and GetListAsync returns a page shaped by GetSalesOrderCatalogProductInput.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.SalesOrderCatalogProducts
{
    public interface ISalesOrderCatalogProductAppService : IApplicationService
    {
        Task<PagedResultDto<SalesOrderCatalogProductDto>> GetListAsync(GetSalesOrderCatalogProductInput input);

        Task<SalesOrderCatalogProductDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<SalesOrderCatalogProductDto> CreateAsync(SalesOrderCatalogProductCreateDto input);

        Task<SalesOrderCatalogProductDto> UpdateAsync(Guid id, SalesOrderCatalogProductUpdateDto input);
    }
}
