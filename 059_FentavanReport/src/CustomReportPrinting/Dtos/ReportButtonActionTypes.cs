namespace Fentavan.Report.CustomReportPrinting.Dtos
{
    /// <summary>
    /// 自定义报表的外置文件式的功能按钮处理方式类型
    /// </summary>
    public static class ReportButtonActionTypes
    {
        /// <summary>
        /// 导出成文件
        /// </summary>
        public const string Export = "Export";

        /// <summary>
        /// 打印
        /// </summary>
        public const string Print = "Print";
    }
}
