/*
 * Bundles an abnormal-part detail view model with a SettingMultilingualDto so both travel together
 * as one row.
 */
namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels
{
    using Fentavan.StandardOrder.SettingMultilinguals;

    public class StandardOrderAbnormalPartDetailWithNavigationPropertiesViewModel
    {
        public StandardOrderAbnormalPartDetailViewModel StandardOrderAbnormalPartDetail { get; set; }

        public SettingMultilingualDto SettingMultilingual { get; set; }
    }
}
