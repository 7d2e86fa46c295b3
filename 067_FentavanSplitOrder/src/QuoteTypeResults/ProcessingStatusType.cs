/*
 * Three processing states: Created 0, Processing 1, Completed 2, in that order.
 */
namespace Fentavan.SplitOrder.QuoteTypeResults
{
    /// <summary>
    /// 生产方案单处理状态
    /// </summary>
    public enum ProcessingStatusType
    {
        Created,
        Processing,
        Completed,
    }
}
