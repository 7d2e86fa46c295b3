/*
 * Carries a list of user names, which stays null until a caller sets it.
 */
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Fentavan.iShare.Users
{
    public class GetIdentityUsersExtendInput
    {
        public List<string> UserNames { get; set; }
    }
}
