/*
 * Carries one reject request's order id, node id, reject type and message as strings, matching the
 * multi-reject model.
 */
namespace Fentavan.iShare.Client.Forms.SalesOrder.SalesOrder.ViewModels
{
    public class SalesOrderRejectViewModel
    {
        public string SalesOrderId { get; set; }
        public string NodeId { get; set; }
        public string RejectType { get; set; }
        public string Message { get; set; }
    }
}
