namespace Fentavan.Optimization.Boards
{
    /// <summary>
    /// 余料状态
    /// </summary>
    public enum OffCutStatus
    {
        /// <summary>
        /// 滞留
        /// </summary>
        StayStorage,

        /// <summary>
        /// 入库
        /// </summary>
        Storage,

        /// <summary>
        /// 待取料
        /// </summary>
        Takeup,
        
        /// <summary>
        /// 出库
        /// </summary>
        OutStorage,

        /// <summary>
        /// 入库出库
        /// </summary>
        StorageOutStorage
        
    }
}
