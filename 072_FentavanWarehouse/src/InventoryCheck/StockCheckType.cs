namespace Fentavan.Warehouse.InventoryCheck
{
    /// <summary>
    /// This has the same numbers as StockChecks.StockCheckType but different member names, so
    /// convert between them by value.
    /// </summary>
    public enum StockCheckType
    {
        /// <summary>
        /// 定期盘点
        /// </summary>
        PeriodicInventory=0,
        /// <summary>
        /// 抽样盘点
        /// </summary>
        SamplingInventory=1,
        /// <summary>
        /// 临时盘点
        /// </summary>
        TemporaryInventory=2,
        /// <summary>
        /// 年终盘点
        /// </summary>
        YearEndInventory=3
    }
}
