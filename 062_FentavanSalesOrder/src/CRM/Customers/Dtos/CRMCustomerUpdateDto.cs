/*
 * Update input for a customer, carrying exactly the shared create-or-update fields.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.CRM.Customers.Dtos
{
    public class CRMCustomerUpdateDto : CRMCustomerCreateOrUpdateDto
    {
    }
}
