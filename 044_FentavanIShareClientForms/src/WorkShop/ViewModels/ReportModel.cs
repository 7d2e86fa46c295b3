using Fentavan.Report.Reports;
using System;

namespace Fentavan.iShare.Client.Forms.WorkShop.ViewModels
{
    /// <summary>
    /// Report entry. Id is nullable, so an unsaved report has no id yet.
    /// </summary>
    public class ReportModel
    {
        public Guid? Id { get; set; }

        /// <summary>
        /// 报表名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 报表类型
        /// </summary>
        public ReportType ReportType { get; set; }

        /// <summary>
        /// 报表创建时间
        /// </summary>
        public DateTime CreationTime { get; set; }

        /// <summary>
        /// 是否开启
        /// </summary>
        public bool IsEnabled { get; set; }

        /// <summary>
        /// 报表设置类型
        /// </summary>
        public ReportSettingType ReportSettingType { get; set; }
    }

    /// <summary>
    /// Baud rate choice for a scanner port, stored as text.
    /// </summary>
    public class ScanBaudSettingModel
    {
        public int Id { get; set; }

        /// <summary>
        /// 波特率
        /// </summary>
        public string Baud { get; set; }
    }


    /// <summary>
    /// Serial port choice for a scanner, stored as text.
    /// </summary>
    public class ScanPortSettingModel
    {
        public int Id { get; set; }

        /// <summary>
        /// 接口
        /// </summary>
        public string Port { get; set; }
    }
}
