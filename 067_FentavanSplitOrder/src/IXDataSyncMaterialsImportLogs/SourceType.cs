namespace Fentavan.SplitOrder.IXDataSyncMaterialsImportLogs
{
    /// <summary>
    /// 数据源类型枚举
    /// 0-ERP数据，1-WCC数据
    /// </summary>
    public enum SourceType
    {
        /// <summary>
        /// ERP数据
        /// </summary>
        ERPData = 0,
        /// <summary>
        /// WCC数据
        /// </summary>
        WCCData = 1
    }
}
