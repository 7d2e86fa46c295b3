/*
 * Three order kinds with implicit values: WCCOrder 0, ManualOrder 1, ProductOrder 2.
 */
namespace Fentavan.SplitOrder.Orders
{
    public enum OrderType
    {
        WCCOrder,
        ManualOrder,
        ProductOrder
    }
}
