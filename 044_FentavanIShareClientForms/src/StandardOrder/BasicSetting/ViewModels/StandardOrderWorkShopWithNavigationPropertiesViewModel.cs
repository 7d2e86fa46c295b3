/*
 * Bundles a workshop with a factory view model and two SettingMultilingualDto values,
 * SettingMultilingual and FactorySettingMultilingual, as one row.
 */
namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels
{
    using Fentavan.StandardOrder.SettingMultilinguals;

    public class StandardOrderWorkShopWithNavigationPropertiesViewModel
    {
        public StandardOrderWorkShopViewModel StandardOrderWorkShop { get; set; }

        public FactoriesViewModel StandardOrderFactory { get; set; }
        public SettingMultilingualDto SettingMultilingual { get; set; }

        public SettingMultilingualDto FactorySettingMultilingual { get; set; }
    }
}
