namespace Fentavan.BasicSetup.CustomizeButtons
{
    /// <summary>
    /// 按钮类型
    /// </summary>
    public enum ButtonType
    {
        /// <summary>
        /// 导出报表
        /// </summary>
        ExportReport,
        /// <summary>
        /// 执行存储过程
        /// </summary>
        StoreProcedure,
        /// <summary>
        /// 报表预览
        /// </summary>
        ReportPreview,
        /// <summary>
        /// 报表输出
        /// </summary>
        ReportOutput,
        /// <summary>
        /// 报表打印
        /// </summary>
        ReportPrint,
        /// <summary>
        /// 展示接口上下文
        /// </summary>
        ShowAPIContext
    }
}
