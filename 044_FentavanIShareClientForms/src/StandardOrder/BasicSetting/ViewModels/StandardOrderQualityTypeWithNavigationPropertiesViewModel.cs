/*
 * Pairs a quality type view model with a SettingMultilingualDto so both are carried as one row.
 */
namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels
{
    using Fentavan.StandardOrder.SettingMultilinguals;

    public class StandardOrderQualityTypeWithNavigationPropertiesViewModel
    {

        public StandardOrderQualityTypeViewModel StandardOrderQualityType { get; set; }

        public SettingMultilingualDto SettingMultilingual { get; set; }
    }
}
