namespace Fentavan.iShare.Client.Forms.IdentityManagement.ViewModels
{
    // The view models that the identity mapper profile maps and no screen of the first commit reads:
    // only the members the profile names.

    public class UserCreateEditViewModel
    {
        /// <summary>The role names, comma separated (sent as an array through ToSelectRangeArray).</summary>
        public string RoleNames { get; set; }
    }

    public class UserChangePasswordViewModel
    {
    }

    public class PermissionInfoViewModel
    {
    }

    public class SecurityLogViewModel
    {
    }

    public class AuditLogViewModel
    {
    }

    public class AuditLogActionViewModel
    {
    }

    public class EntityChangeViewModel
    {
    }

    public class EntityPropertyChangeViewModel
    {
    }
}
