/*
 * Holds one tracking log entry as a plain property bag with no logic of its own: it links a
 * workflow instance and activity to order identifiers, and records start and end times and who
 * acted.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.TrackSource.ViewModels
{
    public class DataTrackLogViewModel
    {
        public Guid Id { get; set; }
        /// <summary>
        /// Kept as a string, unlike the Guid Id, so nothing checks the format of these identifiers.
        /// </summary>
        public virtual string WorkflowInstanceId { get; set; }

        public virtual string ActivityId { get; set; }
        /// <summary>
        /// 订单编号
        /// </summary>
        public virtual string SalesOrderId { get; set; }
        /// <summary>
        /// 工作子单头编号
        /// </summary>
        public virtual string OrderId { get; set; }
        public virtual string UPI { get; set; } 
        /// <summary>
        /// 开始时间
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public virtual DateTime? StartTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public virtual DateTime? EndTime { get; set; }
        public virtual string ActivityType { get; set; }
        public virtual string ActivityDescription { get; set; }
        public virtual string UserName { get; set; }
        /// <summary>
        /// Free-form string payload; the type places no structure or length limit on it.
        /// </summary>
        public virtual string Data { get; set; }
    }
}
