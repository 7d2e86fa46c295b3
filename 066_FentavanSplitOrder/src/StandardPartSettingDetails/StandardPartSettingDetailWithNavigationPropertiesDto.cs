/*
 * Pairs one setting detail with a standard part setting so both reach a caller in one object.
 */
using Fentavan.SplitOrder.StandardPartSettings;

namespace Fentavan.SplitOrder.StandardPartSettingDetails
{
    public class StandardPartSettingDetailWithNavigationPropertiesDto
    {
        public StandardPartSettingDetailDto StandardPartSettingDetail { get; set; }
        public StandardPartSettingDto StandardPartSetting { get; set; }

    }
}
