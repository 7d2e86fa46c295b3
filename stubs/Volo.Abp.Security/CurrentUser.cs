// Stand-in for Volo.Abp.Security: the signed-in user as ABP hands it to services. Part 042's
// finder interfaces and part 044's delivery plan dialog take it as a parameter; the data synchronisation
// screen reads its UserName; AbpSecurityModule registers it, as ABP's security module does.
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;

namespace Volo.Abp.Users
{
    public interface ICurrentUser
    {
        string UserName { get; }
    }

    /// <summary>The user of the thread's principal, as ABP's current user reads it.</summary>
    public class CurrentUser : ICurrentUser
    {
        public string UserName => System.Threading.Thread.CurrentPrincipal?.Identity?.Name;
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
