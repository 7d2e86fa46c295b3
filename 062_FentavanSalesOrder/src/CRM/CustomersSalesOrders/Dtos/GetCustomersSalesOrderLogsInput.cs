/*
 * Paged, sorted query for a customer's sales order logs. It takes a required customer id and an
 * optional intent order id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.CRM.CustomersSalesOrders.Dtos
{
    public class GetCustomersSalesOrderLogsInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// 客户Id
        /// </summary>
        [Required]
        public Guid CustomerId { get; set; }

        /// <summary>
        /// 目前意向单Id
        /// </summary>
        public Guid? IntentOrderId { get; set; }
    }
}
