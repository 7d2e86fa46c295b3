using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.CRM.CustomersMessages.Dtos
{
    /// <summary>
    /// 客户微信消息新增Dto
    /// </summary>
    public class CustomersMessageCreateDto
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
