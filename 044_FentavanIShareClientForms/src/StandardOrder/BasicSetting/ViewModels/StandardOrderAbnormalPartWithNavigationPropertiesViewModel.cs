/*
 * Bundles an abnormal part with an operation view model and two SettingMultilingualDto values,
 * SettingMultilingual and OpterationSettingMultilingual, as one row.
 */
namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels
{
    using Fentavan.StandardOrder.SettingMultilinguals;

    public class StandardOrderAbnormalPartWithNavigationPropertiesViewModel
    {
        public StandardOrderAbnormalPartViewModel StandardOrderAbnormalPart { get; set; }
        public StandardOrderOperationViewModel StandardOrderOperation { get; set; }

        public SettingMultilingualDto SettingMultilingual { get; set; }

        public SettingMultilingualDto OpterationSettingMultilingual { get; set; }
    }
}
