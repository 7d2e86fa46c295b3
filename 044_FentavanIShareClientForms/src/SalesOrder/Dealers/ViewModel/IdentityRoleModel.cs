using System;

namespace Fentavan.iShare.Client.Forms.SalesOrder.Dealers.ViewModel
{
    /// <summary>
    /// A role of the identity module, picked for a dealer.
    /// </summary>
    public class IdentityRoleModel
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public bool IsDefault { get; set; }
        public bool IsStatic { get; set; }
        public bool IsPublic { get; set; }
    }
}
