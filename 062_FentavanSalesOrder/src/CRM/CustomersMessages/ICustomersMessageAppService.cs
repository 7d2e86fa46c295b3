/*
 * Declares a read-and-append contract for customer messages: the filtered list comes back as a
 * plain List rather than paged, and creation returns no DTO.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.SalesOrder.CRM.CustomersMessages.Dtos;

namespace Fentavan.SalesOrder.CRM.CustomersMessages
{
    public interface ICustomersMessageAppService : IApplicationService
    {
        Task<List<CustomersMessageDto>> GetListAsync(GetCustomersMessageInput input);

        Task CreateAsync(CustomersMessageCreateDto input);
    }
}
