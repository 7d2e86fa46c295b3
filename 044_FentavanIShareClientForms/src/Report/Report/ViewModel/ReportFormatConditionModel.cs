/*
 * Pairs a required Expression with a required PriorityColor ForeColor for one report SQL, found
 * through ReportSqlId.
 */
using Fentavan.SplitOrder.ProductionSolutionOrders;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Report.Report.ViewModel
{
    /// <summary>
    /// FormatCondition界面类
    /// </summary>
    public class ReportFormatConditionModel
    {
        /// <summary>
        /// This plain int has no Display attribute, unlike the filter model's Id, so generated UI
        /// is not told to hide it.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 报表明细Id
        /// </summary>
        public Guid ReportSqlId { get; set; }

        /// <summary>
        /// 响应颜色
        /// </summary>
        [Required]
        public PriorityColor ForeColor { get; set; }

        /// <summary>
        /// 条件
        /// </summary>
        [Required]
        public string Expression { get; set; }
    }
}
