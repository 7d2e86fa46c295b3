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
        Xlsx = 2,
        /// <summary>
        /// The kinds the import jobs set and read, after the three above so that stored values keep
        /// their meaning. The name is also the extension of a queued file's backup copy.
        /// </summary>
        XML = 3,
        Excel = 4,
        Normal = 5,
        DTermination = 6
    }
}
