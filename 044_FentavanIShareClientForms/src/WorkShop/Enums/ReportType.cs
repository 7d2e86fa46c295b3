using System.ComponentModel;

namespace Fentavan.iShare.Client.Forms.WorkShop.Enums
{
    /// <summary>
    /// 报表仪表盘选择
    /// </summary>
    public enum ReportType : byte
    {
        /// <summary>
        /// 报表
        /// </summary>
        [Description("报表")]
        Report = 0,

        /// <summary>
        /// 仪表盘
        /// </summary>
        [Description("仪表盘")]
        Dashboard = 1,
    }
}
