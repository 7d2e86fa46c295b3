/*
 * Lookup input for one customer's trace records, keyed by a required customer id.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.CRM.CustomersTraces.Dtos
{
    public class GetCustomersTraceInput
    {
        [Required]
        /// <summary>
        /// 客户Id
        /// </summary>
        public Guid CustomerId { get; set; }
    }
}
