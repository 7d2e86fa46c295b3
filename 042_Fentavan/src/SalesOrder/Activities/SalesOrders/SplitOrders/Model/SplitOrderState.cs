/*
 * Split order states, with explicit values 0 and 1.
 */
namespace Fentavan.SalesOrder.Activities.SalesOrders.SplitOrders.Model
{
    /// <summary>
    /// 拆单状态
    /// </summary>
    public  enum SplitOrderState
    {
        SplitOrder =0,
        ImportComplete = 1
    }
}
