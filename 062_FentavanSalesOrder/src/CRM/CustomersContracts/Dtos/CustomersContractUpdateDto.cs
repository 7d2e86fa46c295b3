/*
 * Contract update request, holding only the shared contract fields.
 */
using JetBrains.Annotations;

namespace Fentavan.SalesOrder.CRM.CustomersContracts.Dtos
{
    public class CustomersContractUpdateDto : CustomersContractCreateOrUpdateDto
    {
        
    }
}
