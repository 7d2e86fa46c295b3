// Stand-in for Volo.Abp.UI: the module that the program's client module depends on; it adds nothing
// here, as UserFriendlyException comes with the served Volo.Abp.Core.
using Volo.Abp.Modularity;

namespace Volo.Abp.UI
{
    public class AbpUiModule : AbpModule
    {
    }
}
