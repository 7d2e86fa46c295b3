using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.IdentityManagement.ViewModels
{
    /// <summary>
    /// A role as the roles screen lists it: the identity role and the extra property the server adds to
    /// roles (IsSystemAdmin).
    /// </summary>
    public class RoleViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }
        public string Name { get; set; }
        public bool IsDefault { get; set; }
        public bool IsPublic { get; set; }
        public bool IsStatic { get; set; }
        public bool IsSystemAdmin { get; set; }
    }
}
