using System;

namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteQueue
{
    /// <summary>
    /// 自动报价队列事件调用: the quote job's completion handler of the automatic quote queue; while one is
    /// set, the quote queue screen does not take the job's completions itself, and it clears it when closed.
    /// </summary>
    internal static class AutoQuoteQueueDelegate
    {
        public static Action<string> QuoteJobAction;
    }
}
