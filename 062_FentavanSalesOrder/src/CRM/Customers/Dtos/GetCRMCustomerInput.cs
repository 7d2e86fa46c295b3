/*
 * Customer list query input that falls back to newest-first ordering.
 */
using Fentavan.SalesOrder.Customers;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.CRM.Customers.Dtos
{
    public class GetCRMCustomerInput : GetCustomersSharedInput
    {
        public GetCRMCustomerInput()
        {
            // The constructor runs before binding, so a Sorting value the caller sends still
            // replaces this default.
            if (Sorting.IsNullOrEmpty())
            {
                Sorting = "CreationTime desc";
            }
        }
    }
}
