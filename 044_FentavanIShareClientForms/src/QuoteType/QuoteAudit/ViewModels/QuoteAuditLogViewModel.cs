#region using

using Fentavan.SplitOrder.AuditOrderLogs;
using System;
using System.ComponentModel.DataAnnotations;

#endregion

namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteAudit.ViewModels
{
    /// <summary>
    /// Display row for one audit log entry. OrderId and SalesOrderId are held as strings, not
    /// Guids. CreationTime shows with 24-hour time, e.g. 14:05:09 rather than 2:05:09 PM.
    /// </summary>
    public class QuoteAuditLogViewModel
    {
        /// <summary>
        /// 订单Id
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// 销售订单Id
        /// </summary>
        public string SalesOrderId { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        public string Handler { get; set; }
        /// <summary>
        /// 审计操作类型
        /// </summary>
        public AuditOperationType AuditOperationType { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 审计名称
        /// </summary>
        public string AuditName { get; set; }
        /// <summary>
        /// 审计消息
        /// </summary>
        public string AuditMessage { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime CreationTime { get; set; }
    }
}
