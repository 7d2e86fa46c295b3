using System;
using Fentavan.SalesOrder.SalesOrders;

namespace Fentavan.SalesOrder.CRM.CustomersIntentOrders.Dtos
{
    /// <summary>
    /// One workflow step recorded on an order.
    /// </summary>
    public class IntentOrderWorkflowLogDto
    {
        /// <summary>
        /// 操作人名称
        /// </summary>
        public virtual string Handler { get; set; }

        /// <summary>
        /// 操作人角色名称
        /// </summary>
        public virtual string RoleName { get; set; }

        /// <summary>
        /// 操作节点名称
        /// </summary>
        public virtual string WorkflowNodeName { get; set; }

        /// <summary>
        ///  异常信息
        /// </summary>
        public virtual string ExceptionMsg { get; set; }


        /// <summary>
        /// 操作状态
        /// </summary>
        public virtual OperateStatusType OperateStatus { get; set; }

        /// <summary>
        /// 打回类型
        /// </summary>
        public virtual string RejectType { get; set; }

        /// <summary>
        /// 附件
        /// </summary>
        public string WorkflowFile { get; set; }

        /// <summary>
        /// CRM预订单编号
        /// </summary>
        public virtual string CRMOrderId { get; set; }


        /// <summary>
        /// 创建时间
        /// </summary>
        public virtual DateTime CreationTime { get; protected set; }
    }
}
