namespace Fentavan.iShare.Client.Forms.WorkShop.Enums
{
    /// <summary>
    /// CI模式
    /// </summary>
    public enum CIModeType: int
    {
        /// <summary>
        /// 批次
        /// </summary>
        CIBatchMode = 1000,

        /// <summary>
        /// 工单
        /// </summary>
        CIOrderMode = 2000,
    }
}
