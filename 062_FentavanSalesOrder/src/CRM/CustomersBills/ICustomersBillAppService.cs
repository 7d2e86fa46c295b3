/*
 * Service contract for customer bills: a filtered paged list, plus get, create, update and delete
 * by Guid, with separate create and update input types.
 */
using Fentavan.SalesOrder.CRM.CustomersBills.Dtos;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.CRM.CustomersBills
{
  public interface ICustomersBillAppService : IApplicationService
  {
    Task<PagedResultDto<CustomersBillDto>> GetListAsync(GetCustomersBillInput input);

    Task<CustomersBillDto> GetAsync(Guid id);

    Task DeleteAsync(Guid id);

    Task<CustomersBillDto> CreateAsync(CustomersBillCreateDto input);

    Task<CustomersBillDto> UpdateAsync(Guid id, CustomersBillUpdateDto input);
  }
}
