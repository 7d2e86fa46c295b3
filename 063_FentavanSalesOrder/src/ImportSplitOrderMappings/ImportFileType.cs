namespace Fentavan.SalesOrder.ImportSplitOrderMappings
{
    /// <summary>
    /// 导入文件的类型
    /// </summary>
    public enum ImportFileType
    {
        /// <summary>
        /// xlsx
        /// </summary>
        Xlsx,

    }
}
