/*
 * Carries a reject request's order id, node id, reject type and message, all as strings.
 */
namespace Fentavan.iShare.Client.Forms.SalesOrder.SalesOrder.ViewModels
{
    public class SalesOrderMultiRejectViewModel
    {
        public string SalesOrderId { get; set; }
        public string NodeId { get; set; }
        public string RejectType { get; set; }
        public string Message { get; set; }
    }
}
