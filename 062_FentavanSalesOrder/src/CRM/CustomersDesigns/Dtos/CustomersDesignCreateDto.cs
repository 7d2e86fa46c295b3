/*
 * Design creation request: the shared design fields plus the Id of the owning customer.
 */
using JetBrains.Annotations;
using System;

namespace Fentavan.SalesOrder.CRM.CustomersDesigns.Dtos
{
    public class CustomersDesignCreateDto : CustomersDesignCreateOrUpdateDto
    {
        [NotNull]
        public Guid CustomerId { get; set; }
    }
}
