using Fentavan.StandardOrder.SettingMultilinguals;
using Fentavan.StandardOrder.StandardOrderFactories;

namespace Fentavan.StandardOrder.StandardOrderWorkShops
{
    /// <summary>
    /// A workshop with its factory and the names of both in the requested language.
    /// </summary>
    public class StandardOrderWorkShopWithNavigationPropertiesDto
    {
        public StandardOrderWorkShopDto StandardOrderWorkShop { get; set; }
        public StandardOrderFactoryDto StandardOrderFactory { get; set; }
        public SettingMultilingualDto SettingMultilingual { get; set; }
        public SettingMultilingualDto FactorySettingMultilingual { get; set; }
    }
}
