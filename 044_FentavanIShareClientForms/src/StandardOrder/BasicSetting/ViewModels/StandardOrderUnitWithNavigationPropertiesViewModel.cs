/*
 * Pairs a unit view model with a SettingMultilingualDto so both are carried together as one row.
 */
namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels
{
    using Fentavan.StandardOrder.SettingMultilinguals;


    public class StandardOrderUnitWithNavigationPropertiesViewModel
    {
        public StandardOrderUnitViewModel StandardOrderUnit { get; set; }

        public SettingMultilingualDto SettingMultilingual { get; set; }
    }
}
