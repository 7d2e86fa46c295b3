using System;
using System.Collections.Generic;

namespace Fentavan.SalesOrder.CRM.CustomersSalesOrders.Dtos
{
    /// <summary>
    /// 预定单订单及流程
    /// </summary>
    public class CustomerSalesOrderWorkflowLogDto
    {
        /// <summary>
        /// 预订单ID
        /// </summary>
        public string SalesOrderId { get; set; }

        /// <summary>
        /// 预订单创建时间
        /// </summary>
        public DateTime? CreationTime { get; set; }

        /// <summary>
        /// 预订单当前进度
        /// </summary>
        public string WorkflowName { get; set; }

        /// <summary>
        /// 流程集合
        /// </summary>
        public List<WorkflowLogs.WorkflowLogDto> WorkflowLogs { get; set; }
    }
}
