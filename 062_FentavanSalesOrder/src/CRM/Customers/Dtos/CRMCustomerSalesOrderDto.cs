using System;

namespace Fentavan.SalesOrder.CRM.Customers.Dtos
{
    /// <summary>
    /// Short view of one preliminary order under a customer.
    /// </summary>
    public class CRMCustomerSalesOrderDto
    {
        /// <summary>
        /// 预订单标识
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 预订单创建时间
        /// </summary>
        public DateTime? CreationTime { get; set; }

        /// <summary>
        /// 预订单目前流程
        /// </summary>
        public string WorkflowName { get; set; }
    }
}
