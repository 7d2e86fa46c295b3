using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.CRM.CustomersMeasures.Dtos
{
    /// <summary>
    /// 客户测量信息新增
    /// </summary>
    public class CustomersMeasureCreateDto : CustomersMeasureCreateOrUpdateDto
    {
        /// <summary>
        /// 客户ID
        /// </summary>
        [Required]
        public Guid CustomerId { get; set; }
    }
}
