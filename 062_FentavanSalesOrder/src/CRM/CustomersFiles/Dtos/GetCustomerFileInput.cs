/*
 * Query input naming one customer, with an optional module id and an optional file type.
 */
using System;
using Fentavan.SalesOrder.CRM.Customers;

namespace Fentavan.SalesOrder.CRM.CustomersFiles.Dtos
{
    public class GetCustomerFileInput
    {
        public Guid CustomerId { get; set; }

        public Guid? ExternalModuleId { get; set; }

        public CustomerFileType? CustomerFileType { get; set; }
    }
}
