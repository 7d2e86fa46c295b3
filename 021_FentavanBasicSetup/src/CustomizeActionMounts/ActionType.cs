namespace Fentavan.BasicSetup.CustomizeActionMounts
{
    /// <summary>
    /// 挂接动作类型
    /// </summary>
    public enum ActionType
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
        /// 输出报表数据
        /// </summary>
        ReportOutput,
        /// <summary>
        /// 拆分输出报表数据
        /// </summary>
        ReportSplitOutput
    }
}
