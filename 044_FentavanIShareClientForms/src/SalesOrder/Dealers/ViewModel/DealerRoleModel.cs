using System;

namespace Fentavan.iShare.Client.Forms.SalesOrder.Dealers.ViewModel
{
    /// <summary>
    /// A role given to a dealer's users.
    /// </summary>
    public class DealerRoleModel
    {
        public Guid Id { get; set; }
        public string RoleName { get; set; }
        public Guid RoleId { get; set; }
    }
}
