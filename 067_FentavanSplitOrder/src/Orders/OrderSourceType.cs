/*
 * WCC is pinned at 0, so KJL through Detail take 1 to 5 implicitly.
 */
namespace Fentavan.SplitOrder.Orders
{    /// <summary>
     /// 报价来源类型
     /// </summary>
    public enum OrderSourceType
    {
        WCC = 0,
        KJL,
        Excel,
        Product,
        Material,
        Detail
    }
}
