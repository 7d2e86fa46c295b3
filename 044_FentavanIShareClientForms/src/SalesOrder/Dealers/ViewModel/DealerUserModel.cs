using System;

namespace Fentavan.iShare.Client.Forms.SalesOrder.Dealers.ViewModel
{
    /// <summary>
    /// A user of a dealer.
    /// </summary>
    public class DealerUserModel
    {
        public Guid Id { get; set; }
        public string UserName { get; set; }
        public string Name { get; set; }
        public Guid UserId { get; set; }
    }
}
