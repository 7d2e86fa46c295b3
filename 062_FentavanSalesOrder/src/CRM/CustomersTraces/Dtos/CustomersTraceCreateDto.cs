/*
 * Input for adding a trace note to a customer. [Required] on Message rejects null, empty and
 * whitespace-only text, and MaxLength caps it at 300 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.CRM.CustomersTraces.Dtos
{
    public class CustomersTraceCreateDto
    {
        /// <summary>
        /// 客户Id
        /// </summary>
        [Required]
        public Guid CustomerId { get; set; }

        /// <summary>
        /// 消息
        /// </summary>
        [Required]
        [MaxLength(300)]
        public string Message { get; set; }
    }
}
