/*
 * Per-tenant activity row for a reporting period. It stores raw counts of days, optimization
 * batches and length-bucketed items, and read-only properties derive the daily batch average and
 * each bucket's share of BatchCount. Every share getter divides its own count by BatchCount,
 * rounds to two decimals, and formats the result through GetPercentage as a whole-percent string.
 * A count of zero or less yields an empty string instead of a percentage.
 */
using System;

namespace Fentavan.Optimization.ImportFiles
{
    /// <summary>
    /// 活跃度统计
    /// </summary>
    public class TenantActivitySummaryDto
    {
        /// <summary>
        /// 租户名称
        /// </summary>
        public string TenantName { get; set; }
        /// <summary>
        /// 日期
        /// </summary>
        public string Date { get; set; }
        /// <summary>
        /// 租户Id
        /// </summary>
        public Guid TenantId { get; set; }
        /// <summary>
        /// 总天数
        /// </summary>
        public int TotalDay { get; set; }
        /// <summary>
        /// 使用天数
        /// </summary>
        public int UseDay { get; set; }
        /// <summary>
        /// 使用次数，优化批次
        /// </summary>
        public int BatchCount { get; set; }
        /// <summary>
        /// 天均批次
        /// </summary>
        public decimal DayBatchCount
        {
            get
            {
                // A batch count of zero or less returns 0 before UseDay is ever used as a divisor.
                if (BatchCount <= 0)
                {
                    return 0;
                }
                // Example: BatchCount 7 and UseDay 3 give 7/3 = 2.333..., which rounds to 2.33.
                // Decimal Math.Round uses banker's rounding at an exact midpoint, so 2.125 becomes
                // 2.12.
                return Math.Round((decimal)BatchCount / (decimal)UseDay, 2);
            }
        }
        /// <summary>
        /// 长度<100
        /// </summary>
        public int LessThan100 { get; set; }
        /// <summary>
        /// 长度<100百分比
        /// </summary>
        public string Percentage1
        {
            get
            {
                // An empty count shows as a blank string rather than "0%".
                if (LessThan100 <= 0)
                {
                    return string.Empty;
                }
                // Example: LessThan100 of 3 and BatchCount of 7 give 3/7 = 0.4285..., which rounds
                // to 0.43 and becomes "43%" in GetPercentage.
                return GetPercentage(Math.Round((decimal)LessThan100 / (decimal)BatchCount, 2));
            }
        }
        /// <summary>
        /// 长度<200
        /// </summary>
        public int LessThan200 { get; set; }
        /// <summary>
        /// 长度<200百分比
        /// </summary>
        public string Percentage2
        {
            get
            {
                if (LessThan200 <= 0)
                {
                    return string.Empty;
                }
                // Same calculation as Percentage1, applied to LessThan200. Each share is computed
                // on its own against BatchCount, and nothing here checks the buckets against each
                // other.
                return GetPercentage(Math.Round((decimal)LessThan200 / (decimal)BatchCount, 2));
            }
        }
        /// <summary>
        /// 长度<400
        /// </summary>
        public int LessThan400 { get; set; }
        /// <summary>
        /// 长度<400百分比
        /// </summary>
        public string Percentage3
        {
            get
            {
                if (LessThan400 <= 0)
                {
                    return string.Empty;
                }
                // Same calculation for LessThan400; for example, 1 out of 3 batches gives 0.33 and
                // then "33%".
                return GetPercentage(Math.Round((decimal)LessThan400 / (decimal)BatchCount, 2));
            }
        }
        /// <summary>
        /// 长度<600
        /// </summary>
        public int LessThan600 { get; set; }
        /// <summary>
        /// 长度<600百分比
        /// </summary>
        public string Percentage4
        {
            get
            {
                if (LessThan600 <= 0)
                {
                    return string.Empty;
                }
                // Same calculation for LessThan600; a count equal to BatchCount gives 1.00 and
                // then "100%".
                return GetPercentage(Math.Round((decimal)LessThan600 / (decimal)BatchCount, 2));
            }
        }

        /// <summary>
        /// 长度<1000
        /// </summary>
        public int LessThan1000 { get; set; }
        /// <summary>
        /// 长度<1000百分比
        /// </summary>
        public string Percentage5
        {
            get
            {
                if (LessThan1000 <= 0)
                {
                    return string.Empty;
                }
                // Same calculation for LessThan1000.
                return GetPercentage(Math.Round((decimal)LessThan1000 / (decimal)BatchCount, 2));
            }
        }
        /// <summary>
        /// 长度<1500
        /// </summary>
        public int LessThan1500 { get; set; }
        /// <summary>
        /// 长度<1500百分比
        /// </summary>
        public string Percentage6
        {
            get
            {
                if (LessThan1500 <= 0)
                {
                    return string.Empty;
                }
                // Same calculation for LessThan1500.
                return GetPercentage(Math.Round((decimal)LessThan1500 / (decimal)BatchCount, 2));
            }
        }
        /// <summary>
        /// 长度>1500的次数
        /// </summary>
        public int MoreThan1500 { get; set; }
        /// <summary>
        /// 长度>1500百分比
        /// </summary>
        public string Percentage7
        {
            get
            {
                if (MoreThan1500 <= 0)
                {
                    return string.Empty;
                }
                // Same calculation for MoreThan1500, the only open-ended upper bucket.
                return GetPercentage(Math.Round((decimal)MoreThan1500 / (decimal)BatchCount, 2));
            }
        }
        /// <summary>
        /// 长宽都小于50次数
        /// </summary>
        public int LengthWidthLessThan50 { get; set; }
        /// <summary>
        /// 长宽都小于50次数百分比
        /// </summary>
        public string Percentage8
        {
            get
            {
                if (LengthWidthLessThan50 <= 0)
                {
                    return string.Empty;
                }
                // Same calculation for the count where both length and width are under 50.
                return GetPercentage(Math.Round((decimal)LengthWidthLessThan50 / (decimal)BatchCount, 2));
            }
        }
        /// <summary>
        /// 获取百分比
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public string GetPercentage(decimal value)
        {
            // Multiplies by 100 and floors. An input already rounded to two decimals gives a whole
            // product, so the floor only trims longer inputs: 0.4286 gives 42.86 and then "42%".
            return Math.Floor(value * 100) + "%";
        }
    }
}
