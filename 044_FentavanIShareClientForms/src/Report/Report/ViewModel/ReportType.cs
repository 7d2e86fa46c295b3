using System.ComponentModel;

namespace Fentavan.iShare.Client.Forms.Report.Report.ViewModel
{
    /// <summary>
    /// 报表类型
    /// </summary>
    public enum ReportType : byte
    {
        /// <summary>
        /// 报表
        /// </summary>
        [Description("报表")]
        Report,
        /// <summary>
        /// 仪表盘
        /// </summary>
        [Description("仪表盘")]
        Dashboard
    }
}
