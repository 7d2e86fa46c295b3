/*
 * Contract for purchase cycle types: paged CRUD by Guid, an unpaged list of all cycle types with
 * no filter argument, and a single lookup by purchase cycle code. The code parameter of that
 * lookup defaults to null, so callers may omit it.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Warehouse.PurchaseCycleTypes
{
    public interface IPurchaseCycleTypesAppService : IApplicationService
    {
        Task<PagedResultDto<PurchaseCycleTypeDto>> GetListAsync(GetPurchaseCycleTypesInput input);

        Task<PurchaseCycleTypeDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        /// <summary>
        /// Create and update here return the stored DTO, unlike the materiel kind services, whose
        /// create and update return a bare Task.
        /// </summary>
        Task<PurchaseCycleTypeDto> CreateAsync(PurchaseCycleTypeCreateDto input);
        Task<PurchaseCycleTypeDto> UpdateAsync(Guid id, PurchaseCycleTypeUpdateDto input);

        /// <summary>
        /// 获取采购周期
        /// </summary>
        /// <returns></returns>
        Task<List<PurchaseCycleTypeDto>> GetPurchaseCycleTypesAsync();

        /// <summary>
        /// 通过采购周期类型查询采购周期
        /// </summary>
        /// <param name="purchaseCycleCode"></param>
        /// <returns></returns>
        Task<PurchaseCycleTypeDto> GetPurchaseCycleTypeForPurchaseCycleCodeAsync(string purchaseCycleCode = null);
    }
}
