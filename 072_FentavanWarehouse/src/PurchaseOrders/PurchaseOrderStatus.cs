namespace Fentavan.Warehouse.PurchaseOrders
{
    /// <summary>
    /// The values run 0 to 5 in the order of the stages.
    /// </summary>
    public enum PurchaseOrderStatus
    {
        /// <summary>
        /// A new order that the client has not saved yet.
        /// </summary>
        Undefined = -1,

        CreatePurchaseOrder=0,
        Arrival=1,
        Payment=2,
        Bookkeeping=3,
        Inventory=4,
        InStock=5
    }
}
