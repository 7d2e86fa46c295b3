// Stand-in for Volo.Abp.Identity.Application.Contracts (Pro): the organization unit, user, role, security
// log and password DTOs that part 044's identity mapper profile names, with the members it maps by hand.
namespace Volo.Abp.Identity
{
    public class OrganizationUnitWithDetailsDto
    {
    }

    public class OrganizationUnitUpdateDto
    {
    }

    public class IdentityUserCreateDto
    {
        public string[] RoleNames { get; set; }
    }

    public class IdentityUserUpdateDto
    {
        public string[] RoleNames { get; set; }
    }

    public class IdentityUserUpdatePasswordInput
    {
    }

    public class IdentityRoleCreateDto
    {
    }

    public class IdentityRoleUpdateDto
    {
    }

    public class IdentitySecurityLogDto
    {
    }
}
