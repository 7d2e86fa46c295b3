namespace Fentavan.BasicSetup.CustomizeActionMounts
{
    /// <summary>
    /// 挂接动作——导出文件类型
    /// </summary>
    public enum ActionExportFileType
    {
        /// <summary>
        /// Values are stored by position, so adding a new member anywhere but the end shifts the
        /// meaning of saved data.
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
        Pdf,
        Jpg
    }
}
