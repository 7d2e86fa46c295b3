using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.CRM.CustomersBills.Dtos
{
    /// <summary>
    /// 客户账单新建
    /// </summary>
    public class CustomersBillCreateDto : CustomersBillCreateOrUpdateDto
    {
        /// <summary>
        /// 客户Id
        /// </summary>
        [Required]
        public Guid CustomerId { get; set; }
    }
}
