/*
 * Compile-time constant flag that marks multi-tenancy as enabled.
 */
namespace Fentavan.iShare.MultiTenancy
{
    public static class MultiTenancyConsts
    {
        public const bool IsEnabled = true;
    }
}
