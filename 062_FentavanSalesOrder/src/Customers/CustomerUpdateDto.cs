/*
 * Update requests take only the shared customer fields; unlike create, they carry no CustomerCode.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.Customers
{
    public class CustomerUpdateDto : CustomerCreateOrUpdateDto
    {
    }
}
