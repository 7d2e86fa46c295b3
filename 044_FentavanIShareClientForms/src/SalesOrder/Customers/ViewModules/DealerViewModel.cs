using System;

namespace Fentavan.iShare.Client.Forms.SalesOrder.Customers.ViewModules
{
    /// <summary>
    /// A dealer in the customer screen's dealer pick list.
    /// </summary>
    public class DealerViewModel
    {
        public Guid Id { get; set; }
        public string DealerCode { get; set; }
        public string Name { get; set; }
    }
}
