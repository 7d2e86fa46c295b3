/*
 * Lookup input for one customer's messages, with no paging or sorting fields.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.CRM.CustomersMessages.Dtos
{
    public class GetCustomersMessageInput
    {
        /// <summary>
        /// 客户ID
        /// </summary>
        [Required]
        public Guid CustomerId { get; set; }
    }
}
