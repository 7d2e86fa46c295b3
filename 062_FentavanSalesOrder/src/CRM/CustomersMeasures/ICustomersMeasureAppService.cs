/*
 * Declares a standard CRUD contract for customer measures keyed by Guid: a filtered list returns a
 * paged result, create and update return the stored DTO, and delete returns nothing.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.SalesOrder.CRM.CustomersMeasures.Dtos;

namespace Fentavan.SalesOrder.CRM.CustomersMeasures
{
    public interface ICustomersMeasureAppService : IApplicationService
    {
        Task<PagedResultDto<CustomersMeasureDto>> GetListAsync(GetCustomersMeasuresInput input);

        Task<CustomersMeasureDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<CustomersMeasureDto> CreateAsync(CustomersMeasureCreateDto input);

        Task<CustomersMeasureDto> UpdateAsync(Guid id, CustomersMeasureUpdateDto input);
    }
}
