/*
 * Service contract for customer appointments: a filtered paged list, plus get, create, update and
 * delete by Guid, with separate create and update input types.
 */
using Fentavan.SalesOrder.CRM.CustomersAppointments.Dtos;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.CRM.CustomersAppointments
{
  public interface ICustomersAppointmentAppService : IApplicationService
  {
    Task<PagedResultDto<CustomersAppointmentDto>> GetListAsync(GetCustomersAppointmentInput input);

    Task<CustomersAppointmentDto> GetAsync(Guid id);

    Task DeleteAsync(Guid id);

    Task<CustomersAppointmentDto> CreateAsync(CustomersAppointmentCreateDto input);

    /// <summary>
    /// The id is passed apart from the update body.
    /// </summary>
    Task<CustomersAppointmentDto> UpdateAsync(Guid id, CustomersAppointmentUpdateDto input);
  }
}
