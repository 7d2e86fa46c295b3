/*
 * Carries one data tracking log record to callers: the workflow instance and activity it belongs
 * to, the sales order, order and UPI it concerns, its start and end times, a user name and a
 * free-text Data string. The Guid Id and the full audit fields come from the ABP base DTO.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.WorkFlowManagement.DataTrackLogs
{
    public class DataTrackLogDto : FullAuditedEntityDto<Guid>
    {
        public virtual string WorkflowInstanceId { get; set; }

        public virtual string ActivityId { get; set; }

        public virtual string SalesOrderId { get; set; }
        /// <summary>
        /// 订单号
        /// </summary>
        public virtual string OrderId { get; set; }
        /// <summary>
        /// 明细号
        /// </summary>
        public virtual string UPI { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public virtual DateTime StartTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public virtual DateTime EndTime { get; set; }

        public virtual string ActivityType { get; set; }

        public virtual string ActivityDescription { get; set; }

        public virtual string UserName { get; set; }

        /// <summary>
        /// Data is a plain string with no format or length rule applied here.
        /// </summary>
        public virtual string Data { get; set; }
    }
}
