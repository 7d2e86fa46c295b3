namespace Fentavan.BasicSetup.CustomizeButtons
{
    /// <summary>
    /// 快捷按钮——导出文件类型
    /// </summary>
    public enum ExportFileType
    {
        /// <summary>
        /// Same order as ActionExportFileType, but without Jpg.
        /// </summary>
        Csv,
        /// <summary>
        /// .xlsx结尾
        /// </summary>
        Xlsx,
        /// <summary>
        /// .xls结尾
        /// </summary>
        Xls,
        Pdf
    }
}
