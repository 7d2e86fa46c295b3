using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.Report.Reports;

namespace Fentavan.iShare.Client.Forms.Report.Report.ViewModel
{
    /// <summary>
    /// Report界面类
    /// </summary>
    public class ReportModel
    {
        /// <summary>
        /// New reports start as enabled, with the creation time taken from the local clock.
        /// </summary>
        public ReportModel()
        {
            IsEnabled = true;
            // Local time from DateTime.Now, not UTC.
            CreationTime = DateTime.Now;
        }

        /// <summary>
        /// 主外键Id
        /// </summary>
        [Display(AutoGenerateField = false)]
        public virtual Guid Id { get; set; }

        /// <summary>
        /// 报表名称
        /// </summary>
        [Required]
        public string Name { get; set; }

        /// <summary>
        /// 报表类型
        /// </summary>
        public ReportType ReportType { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [Display(AutoGenerateField = false)]
        public DateTime CreationTime { get; set; }

        /// <summary>
        /// 报表设置类型
        /// </summary>
        public ReportSettingType ReportSettingType { get; set; }

        /// <summary>
        /// 是否可用
        /// </summary>
        public bool IsEnabled { get; set; }


        /// <summary>
        /// 在报表中展示大数据
        /// </summary>
        public bool IsDataRowsUnlimited { get; set; }
    }
}
