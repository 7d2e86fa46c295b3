/*
 * Service contract for customer contracts: a filtered paged list, a lookup by intent order, and
 * get, create, update and delete by Guid.
 */
using Fentavan.SalesOrder.CRM.CustomersContracts.Dtos;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.CRM.CustomersContracts
{
  public interface ICustomersContractAppService : IApplicationService
  {
    Task<PagedResultDto<CustomersContractDto>> GetListAsync(GetCustomersContractInput input);
    /// <summary>
    /// Returns every matching contract for one intent order as a plain list, not a page.
    /// </summary>
    Task<List<CustomersContractDto>> GetContractByIntentOrderIdAsync(Guid intentOrderId);

    Task<CustomersContractDto> GetAsync(Guid id);

    Task DeleteAsync(Guid id);

    Task<CustomersContractDto> CreateAsync(CustomersContractCreateDto input);

    Task<CustomersContractDto> UpdateAsync(Guid id, CustomersContractUpdateDto input);
  }
}
