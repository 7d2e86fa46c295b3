/*
 * Query window, text filter and optional tenant for the tenant activity summary, with a default
 * window of the last 30 days.
 */
using Fentavan.Utility.Extensions;
using System;

namespace Fentavan.Optimization.ImportFiles
{
    public class GetTenantActivitySummaryInput
    {
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        /// <summary>
        /// 过滤字段
        /// </summary>
        public string FilterText { get; set; }
        /// <summary>
        /// 租户Id
        /// </summary>
        public Guid? TenantId { get; set; }

        public GetTenantActivitySummaryInput()
        {
            // The properties are always null at this point, so this branch runs for every new
            // instance; an initializer or binder that sets them later replaces these values.
            if (!StartTime.HasValue || !EndTime.HasValue)
            {
                StartTime = DateTime.Now.AddDays(-30);
                EndTime = DateTime.Now;
            }
            // Both bounds pass through the GetTodayStartTime and GetTodayEndTime extensions here;
            // values assigned after construction skip this step.
            StartTime = StartTime.Value.GetTodayStartTime();
            EndTime = EndTime.Value.GetTodayEndTime();
        }

    }
}
