// Stand-in for Volo.Abp.Security: part 044 imports Volo.Abp.Security.Encryption (LoginForm,
// ImportedOrderCustomizeProjectManager) and uses none of its types; this internal type makes the
// namespace exist.
namespace Volo.Abp.Security.Encryption
{
    internal static class NamespaceAnchor
    {
    }
}
