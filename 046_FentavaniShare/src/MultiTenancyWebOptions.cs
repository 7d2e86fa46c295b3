/*
 * Mutable options holder with one multi-tenancy switch that stays false unless set.
 */
namespace Fentavan.iShare
{
    public class MultiTenancyWebOptions
    {
        public bool IsEnabled { get; set; }
    }
}
