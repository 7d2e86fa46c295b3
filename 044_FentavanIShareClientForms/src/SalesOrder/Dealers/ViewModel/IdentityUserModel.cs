using System;

namespace Fentavan.iShare.Client.Forms.SalesOrder.Dealers.ViewModel
{
    /// <summary>
    /// A user of the identity module, picked for a dealer.
    /// </summary>
    public class IdentityUserModel
    {
        public Guid Id { get; set; }
        public string UserName { get; set; }
        public string Name { get; set; }
        public string Surname { get; set; }
        public string Email { get; set; }
        public string PhoneNumber { get; set; }
        public bool IsActive { get; set; }
    }
}
