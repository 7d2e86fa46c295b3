using System;

namespace Fentavan.iShare.Client.Forms.SalesOrder.CustomerStatements.ViewModels
{
    /// <summary>
    /// A dealer in the customer statements' dealer pick list.
    /// </summary>
    public class DealerViewModel
    {
        public Guid Id { get; set; }
        public string DealerCode { get; set; }
        public string Name { get; set; }
    }
}
