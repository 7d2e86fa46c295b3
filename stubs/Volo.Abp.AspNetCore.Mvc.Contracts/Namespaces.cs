// Stand-in for Volo.Abp.AspNetCore.Mvc and .Mvc.Client: part 044 imports Volo.Abp.AspNetCore.Mvc.Client
// (LoginForm) and Volo.Abp.AspNetCore.Mvc.ExceptionHandling (ApsEngineOptimizeParameterSettingDialog)
// and uses none of their types; these internal types make the namespaces exist.
namespace Volo.Abp.AspNetCore.Mvc.Client
{
    internal static class NamespaceAnchor
    {
    }
}

namespace Volo.Abp.AspNetCore.Mvc.ExceptionHandling
{
    internal static class NamespaceAnchor
    {
    }
}
