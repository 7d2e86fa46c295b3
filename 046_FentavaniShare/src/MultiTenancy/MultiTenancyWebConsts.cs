/*
 * Compile-time constant flag that marks web-layer multi-tenancy as disabled.
 */
namespace Fentavan.iShare.MultiTenancy
{
    public class MultiTenancyWebConsts
    {
        public const bool IsEnabled = false;
    }
}
