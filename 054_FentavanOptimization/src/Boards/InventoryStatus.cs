namespace Fentavan.Optimization.Boards
{
    /// <summary>
    /// 钢化盘点状态
    /// </summary>
    public enum InventoryStatus
    {
        /// <summary>
        /// NoInventory is 0, so a new record starts outside a stocktake.
        /// </summary>
        NoInventory,

        /// <summary>
        /// 盘点中状态
        /// </summary>
        YesInventory
    }
}
