namespace Fentavan.Intergration.Domain.Shared.SalesOrders.SalesOrders
{
    /// <summary>
    /// 拆单状态
    /// </summary>
    public enum SplitOrderStatus
    {
    }
}
