/*
 * Pairs a factory DTO with a SettingMultilingualDto so both travel in one object.
 */
using Fentavan.StandardOrder.SettingMultilinguals;
using Fentavan.StandardOrder.StandardOrderFactories;

namespace Fentavan.StandardOrder.StandardOrderFactories
{
    public class FactoryiesDtoWithNavigationProperties
    {
        public StandardOrderFactoryDto StandardOrderFactory { get; set; }
        public SettingMultilingualDto SettingMultilingual { get; set; }
    }
}
