/*
 * Pairs a factory view model with a SettingMultilingualDto so both travel together as one row.
 */
namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels
{
    using Fentavan.StandardOrder.SettingMultilinguals;

    public class FactoriesWithNavigationPropertiesViewModel
    {

        public FactoriesViewModel StandardOrderFactory { get; set; }

        public SettingMultilingualDto SettingMultilingual { get; set; }
    }
}
