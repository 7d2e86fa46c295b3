// Stand-in for Volo.Abp.Security: the signed-in user as ABP hands it to services. Part 042's
// finder interfaces and part 044's delivery plan dialog take it as a parameter and call none of its
// members; AbpSecurityModule registers it, as ABP's security module does.
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;

namespace Volo.Abp.Users
{
    public interface ICurrentUser
    {
    }

    public class CurrentUser : ICurrentUser
    {
    }
}

namespace Volo.Abp.Security
{
    public class AbpSecurityModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddTransient<Volo.Abp.Users.ICurrentUser, Volo.Abp.Users.CurrentUser>();
        }
    }
}
