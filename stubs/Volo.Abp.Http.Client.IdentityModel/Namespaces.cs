// Stand-in for Volo.Abp.Http.Client.IdentityModel: part 044 imports its namespace
// Volo.Abp.Http.Client.IdentityModel.WebClient (IPrintLabelService) and uses none of its types; this
// internal type makes the namespace exist.
namespace Volo.Abp.Http.Client.IdentityModel.WebClient
{
    internal static class NamespaceAnchor
    {
    }
}
