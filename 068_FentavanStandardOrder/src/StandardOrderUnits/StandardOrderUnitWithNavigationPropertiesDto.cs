using Fentavan.StandardOrder.SettingMultilinguals;

namespace Fentavan.StandardOrder.StandardOrderUnits
{
    /// <summary>
    /// A unit with its name in the requested language.
    /// </summary>
    public class StandardOrderUnitWithNavigationPropertiesDto
    {
        public StandardOrderUnitDto StandardOrderUnit { get; set; }
        public SettingMultilingualDto SettingMultilingual { get; set; }
    }
}
