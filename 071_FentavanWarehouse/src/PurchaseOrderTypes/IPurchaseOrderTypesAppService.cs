/*
 * Contract for purchase order types, limited to the standard Guid-keyed set: a paged list filtered
 * by GetPurchaseOrderTypesInput, a single read, create and update returning the stored DTO, and
 * delete.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Warehouse.PurchaseOrderTypes
{
    public interface IPurchaseOrderTypesAppService : IApplicationService
    {
        Task<PagedResultDto<PurchaseOrderTypeDto>> GetListAsync(GetPurchaseOrderTypesInput input);

        Task<PurchaseOrderTypeDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<PurchaseOrderTypeDto> CreateAsync(PurchaseOrderTypeCreateDto input);
        Task<PurchaseOrderTypeDto> UpdateAsync(Guid id, PurchaseOrderTypeUpdateDto input);
    }
}
