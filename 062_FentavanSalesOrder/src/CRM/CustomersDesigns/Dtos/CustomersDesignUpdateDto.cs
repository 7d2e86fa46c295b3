/*
 * Design update request, holding only the shared design fields.
 */
namespace Fentavan.SalesOrder.CRM.CustomersDesigns.Dtos
{
    public class CustomersDesignUpdateDto : CustomersDesignCreateOrUpdateDto
    {
    }
}
