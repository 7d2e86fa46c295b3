namespace Fentavan.SplitOrder.OrderQueueImportSettings
{
    /// <summary>
    /// 软件类型
    /// </summary>
    public enum ToolType
    {
        /// <summary>
        /// 定制柜
        /// </summary>
        CustomizeCabinet = 0,
        /// <summary>
        /// 定制家具
        /// </summary>
        CustomizedFurniture = 1,
        /// <summary>
        ///  定制门
        /// </summary>
        CustomizeDoor = 2,
        /// <summary>
        /// 无
        /// </summary>
        None = 3
    }
}
