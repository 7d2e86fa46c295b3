/*
 * Reuses IdentityUserDto from ABP Identity, adding no members of its own.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.Identity;

namespace Fentavan.iShare.Users
{
    public class AppUserDto : IdentityUserDto
    {
    }
}
