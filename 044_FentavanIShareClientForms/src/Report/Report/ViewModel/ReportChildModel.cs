using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Report.Report.ViewModel
{
    /// <summary>
    /// ReportChild界面类
    /// </summary>
    public class ReportChildModel
    {
        /// <summary>
        /// ReportSqlId is the parent report Sql. ChildReportId and ChildReportSqlId pick the child,
        /// and BindField is matched to ChildBindField when the child is opened from TriggerField.
        /// </summary>
        public virtual int Id { get; set; }
        /// <summary>
        /// 报表
        /// </summary>
        public virtual Guid ReportSqlId { get; set; }
        /// <summary>
        /// 触发字段
        /// </summary>
        [Required]
        public virtual string TriggerField { get; set; }
        /// <summary>
        /// 绑定字段
        /// </summary>
        [Required]
        public virtual string BindField { get; set; }
        /// <summary>
        /// 子报表Id
        /// </summary>
        public virtual Guid ChildReportId { get; set; }
        /// <summary>
        /// 子报表名称
        /// </summary>
        public virtual string ChildReportName { get; set; }
        /// <summary>
        /// 子报表Sql
        /// </summary>
        public virtual Guid ChildReportSqlId { get; set; }
        /// <summary>
        /// 子报表Sql名称
        /// </summary>
        public virtual string ChildReportSqlName { get; set; }
        /// <summary>
        /// 子报表绑定字段
        /// </summary>
        public virtual string ChildBindField { get; set; }
    }
}
