/*
 * Query window and optional tenant for daily activity reporting. A new instance starts with a
 * window covering the last 30 days up to the current local time.
 */
using Fentavan.Optimization;
using System;

namespace Fentavan.Optimization.ImportFiles.Exporting
{
    /// <summary>
    /// 租户日活跃度
    /// </summary>
    public class GetDailyActiveUserInput
    {
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public Guid? TenantId { get; set; }

        public GetDailyActiveUserInput()
        {
            // Both times are still null while the constructor runs, so every new instance gets
            // this default; values assigned afterwards replace it.
            if (!StartTime.HasValue && !EndTime.HasValue)
            {
                StartTime = DateTime.Now.AddDays(-30);
                EndTime = DateTime.Now;
            }

        }
    }
}
