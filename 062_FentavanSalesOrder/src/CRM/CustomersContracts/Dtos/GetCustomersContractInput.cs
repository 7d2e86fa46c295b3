/*
 * Contract query input that inherits GetCustomersContractShardInput and adds no members.
 */
using Fentavan.SalesOrder.CRM.Customers;

namespace Fentavan.SalesOrder.CRM.CustomersContracts.Dtos
{
    public class GetCustomersContractInput : GetCustomersContractShardInput
    {

    }
}
