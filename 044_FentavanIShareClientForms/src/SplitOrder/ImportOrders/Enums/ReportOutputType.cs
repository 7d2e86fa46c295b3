namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Enums
{
    /// <summary>
    /// Export is 0, so a default-initialized field means export.
    /// </summary>
    public enum ReportOutputType
    {
        /// <summary>
        /// 导出
        /// </summary>
        Export, 
        /// <summary>
        /// 打印
        /// </summary>
        Print,
        /// <summary>
        /// 预览
        /// </summary>
        Preview
    }
}
