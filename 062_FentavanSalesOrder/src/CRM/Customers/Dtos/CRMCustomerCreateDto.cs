/*
 * Create input for a customer, adding nothing to the shared create-or-update fields.
 */
namespace Fentavan.SalesOrder.CRM.Customers.Dtos
{
    public class CRMCustomerCreateDto : CRMCustomerCreateOrUpdateDto
    {
    }
}
