/*
 * Query input for data tracking logs: paging and sorting come from the ABP base class, and each
 * other property carries one optional filter value. Start and end times are given as nullable
 * lower and upper bounds, so null means that side of the range is unset. Nothing here applies the
 * filters; the service that reads this object decides how each one matches.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.WorkFlowManagement.DataTrackLogs
{
    public class GetDataTrackInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// Free-text keyword, kept separate from the per-field filters below.
        /// </summary>
        public string FilterText { get; set; }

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
        /// 开始时间下限
        /// </summary>
        public virtual DateTime? StartTimeMin { get; set; }
        /// <summary>
        /// 开始时间上限
        /// </summary>
        public virtual DateTime? StartTimeMax { get; set; }
        /// <summary>
        /// 结束时间下限
        /// </summary>
        public virtual DateTime? EndTimeMin { get; set; }
        /// <summary>
        /// 结束时间上限
        /// </summary>
        public virtual DateTime? EndTimeMax { get; set; }

        public virtual string ActivityType { get; set; }

        public virtual string ActivityDescription { get; set; }

        public virtual string UserName { get; set; }

        public virtual string Data { get; set; }
    }
}
