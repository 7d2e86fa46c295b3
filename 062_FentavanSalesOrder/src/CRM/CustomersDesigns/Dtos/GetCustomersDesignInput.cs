/*
 * Paged, sorted design query where CustomerId is required and the intent order, quote number,
 * design code, type and status are optional filters that callers may leave unset. Unlike the bill
 * and appointment query inputs, it has no constructor presetting Sorting.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.SalesOrder.CRM.Customers.CustomersDesigns;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.CRM.CustomersDesigns.Dtos
{
    public class GetCustomersDesignInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// 客户ID
        /// </summary>
        [Required]
        public Guid CustomerId { get; set; }
        /// <summary>
        /// 客户意向订单Id
        /// </summary>
        public Guid? CustomerIntentOrderId { get; set; }

        /// <summary>
        /// 报价单号
        /// </summary>
        public string DesignOrderNo { get; set; }

        /// <summary>
        /// 设计方案编码
        /// </summary>
        public string DesignCode { get; set; }

        /// <summary>
        ///设计类型
        /// </summary>
        public CustomersDesignType? DesignType { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public CustomersDesignStatus? Status { get; set; }
    }
}
