namespace Fentavan.Warehouse.StockLogs
{
   /// <summary>
   /// Values start at 0; adding a member in the middle would shift the stored values after it.
   /// </summary>
   public enum StockLogType
    {
        /// <summary>
        /// 采购订单
        /// </summary>
        PurchaseOrder=0,
        /// <summary>
        /// 入库订单
        /// </summary>
        InBoundOrder=1,
        /// <summary>
        /// 出库订单
        /// </summary>
        OutBoundOrder=2,
        /// <summary>
        /// 人为修改
        /// </summary>
        ArtificiallyModified=3,
        /// <summary>
        /// 领料
        /// </summary>
        MaterialRequisitionOrder=4,
        /// <summary>
        /// 退货单
        /// </summary>
        ReturnOrder=5
    }
}
