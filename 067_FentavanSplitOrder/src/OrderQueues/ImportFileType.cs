namespace Fentavan.SplitOrder.OrderQueues
{
    /// <summary>
    /// 导入文件类型
    /// </summary>
    public enum ImportFileType
    {
        /// <summary>
        /// json
        /// </summary>
        Json = 0,
        /// <summary>
        /// xml
        /// </summary>
        Xml = 1,
        /// <summary>
        /// xlsx
        /// </summary>
        Xlsx = 2
    }
}
