/*
 * Carries a failed audit: the sales order id and node id as strings, plus the message giving the
 * reason.
 */
using Fentavan.SplitOrder.QuoteTypeResults;

namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteAudit.ViewModels
{
    /// <summary>
    /// 审核不通过是传值Model
    /// </summary>
    public class QuoteRejectViewModel
    {
        public string SalesOrderId { get; set; }

        public string NodeId { get; set; }

        /// <summary>
        /// 消息原因
        /// </summary>
        public string Message { get; set; }
    }
}
