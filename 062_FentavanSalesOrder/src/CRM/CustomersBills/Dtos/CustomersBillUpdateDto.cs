/*
 * Bill update request, holding only the shared bill fields.
 */
namespace Fentavan.SalesOrder.CRM.CustomersBills.Dtos
{
    public class CustomersBillUpdateDto : CustomersBillCreateOrUpdateDto
    {
    }
}
