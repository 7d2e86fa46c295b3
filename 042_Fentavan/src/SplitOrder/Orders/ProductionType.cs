/*
 * Production kinds; the first two are explicit.
 */
namespace Fentavan.SplitOrder.Orders
{
    /// <summary>
    /// 生产类型
    /// </summary>
    public enum ProductionType
    {
        Retail = 0,
        Engineering = 1,
        /// <summary>
        /// These continue implicitly: Initial is 2, up to NestingRouting at 6.
        /// </summary>
        Initial,
        BoardProduction,
        OptiMillRouting,
        ScanToSawRouting,
        NestingRouting,
    }
}
