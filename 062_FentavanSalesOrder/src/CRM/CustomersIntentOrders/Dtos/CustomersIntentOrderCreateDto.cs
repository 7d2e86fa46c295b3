/*
 * Minimal input naming the customer and workflow for a new intent order, with no validation
 * attributes.
 */
using Fentavan.SalesOrder.CRM.Customers;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.CRM.CustomersIntentOrders.Dtos
{
    public class CustomersIntentOrderCreateDto
    {
        public Guid CustomerId { get; set; }

        public Guid WorkflowId { get; set; }

    }
}
