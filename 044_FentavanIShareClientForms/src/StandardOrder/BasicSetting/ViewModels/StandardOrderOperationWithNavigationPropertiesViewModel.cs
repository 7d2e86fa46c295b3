/*
 * Bundles an operation with a workshop view model and two SettingMultilingualDto values,
 * SettingMultilingual and WorkShopSettingMultilingual, as one row.
 */
namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels
{
    using Fentavan.StandardOrder.SettingMultilinguals;

    public class StandardOrderOperationWithNavigationPropertiesViewModel
    {
        public StandardOrderOperationViewModel StandardOrderOperation { get; set; }
        public StandardOrderWorkShopViewModel StandardOrderWorkShop { get; set; }

        public SettingMultilingualDto SettingMultilingual { get; set; }

        public SettingMultilingualDto WorkShopSettingMultilingual { get; set; }
    }
}
