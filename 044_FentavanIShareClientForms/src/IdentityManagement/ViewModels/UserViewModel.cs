using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.IdentityManagement.ViewModels
{
    /// <summary>
    /// A user as the users screen lists it: the identity user with its roles joined by commas, its
    /// organization unit and the extra properties the server adds to users (iShareModuleExtensionConfigurator).
    /// </summary>
    public class UserViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }
        public string UserName { get; set; }
        public string Name { get; set; }
        public string Surname { get; set; }
        public string Email { get; set; }
        public string PhoneNumber { get; set; }
        public bool IsActive { get; set; }
        public string RolesName { get; set; }
        public string OrganizationUnitsName { get; set; }
        public bool IsKuJiaLeAccount { get; set; }
        public bool IsKuJiaLeRoleOrder { get; set; }
        public bool IsKuJiaLeRoleAudit { get; set; }
        public bool IsDesigner { get; set; }
    }
}
