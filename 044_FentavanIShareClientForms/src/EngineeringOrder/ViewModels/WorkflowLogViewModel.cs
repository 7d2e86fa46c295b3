using Fentavan.SalesOrder.SalesOrders;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels
{
    /// <summary>
    /// One row of a workflow log. DisplayFormat only shapes how CreationTime is shown where the
    /// binding honours it; the stored value keeps full precision.
    /// </summary>
    public class WorkflowLogViewModel
    {
        /// <summary>
        /// 日期
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime CreationTime { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        public string Handler { get; set; }
        /// <summary>
        /// 部门角色名
        /// </summary>
        public string RoleName { get; set; }

        /// <summary>
        ///  工作流节点名称
        /// </summary>
        public string WorkflowNodeName { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string ExceptionMsg { get; set; }
        /// <summary>
        /// 操作状态码
        /// </summary>
        public OperateStatusType OperateStatus { get; set; }

        /// <summary>
        /// 打回类型
        /// </summary>
        public string RejectType { get; set; }

        /// <summary>
        /// 销售订单号
        /// </summary>
        public string SalesOrderNo { get; set; }
        /// <summary>
        /// 工作流文件名
        /// </summary>
        public string WorkflowFile { get; set; }

        /// <summary>
        /// Nullable, unlike CreationTime. SalesOrderNo is a separate string, and nothing here keeps
        /// the two in step.
        /// </summary>
        public Guid? SalesOrderId { get; set; }
    }
}
