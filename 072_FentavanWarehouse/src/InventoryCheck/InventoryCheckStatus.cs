namespace Fentavan.Warehouse.InventoryCheck
{
    /// <summary>
    /// Unaudited is 0, which is also the default value.
    /// </summary>
    public enum InventoryCheckStatus
    {
        /// <summary>
        /// 未审核
        /// </summary>
        Unaudited =0,
        /// <summary>
        /// 已审核
        /// </summary>
        Audited =1,
        /// <summary>
        /// 已提交
        /// </summary>
        Submitted =2
    }
}
