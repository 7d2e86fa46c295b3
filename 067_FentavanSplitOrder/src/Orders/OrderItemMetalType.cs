/*
 * Four row kinds valued 0 to 3 in order, with OrderBomFlag last at 3.
 */
namespace Fentavan.SplitOrder.Orders
{
    public enum OrderItemMetalType
    {
        Order,
        Item,
        Part,
        OrderBomFlag //框体发配件首行标记
    }
}
