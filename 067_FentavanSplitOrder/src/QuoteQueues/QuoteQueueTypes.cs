/*
 * Values 0 to 5 match OrderSourceType's names and numbers, and GenerateQuote follows implicitly as
 * 6.
 */
namespace Fentavan.SplitOrder.QuoteQueues
{
    /// <summary>
    /// 报价类型
    /// </summary>
    public enum QuoteQueueTypes
    {
        WCC = 0,
        KJL = 1,
        Excel = 2,
        Product = 3,
        Material = 4,
        Detail = 5,
        GenerateQuote
    }
}
