/*
 * Bundles an abnormal part detail with its parent part and two separate SettingMultilingualDto
 * entries, one for the part and one for the detail, unlike the navigation DTO, which has only one.
 */
using Fentavan.StandardOrder.SettingMultilinguals;
using Fentavan.StandardOrder.StandardOrderAbnormalParts;

namespace Fentavan.StandardOrder.StandardOrderAbnormalPartDetails
{
    public class StandardOrderAbnormalPartDetailLanguagePropertiesDto
    {
        public StandardOrderAbnormalPartDetailDto StandardOrderAbnormalPartDetail { get; set; }
        public StandardOrderAbnormalPartDto StandardOrderAbnormalPart { get; set; }
        public SettingMultilingualDto AbnormalPartSettingMultilingual { get; set; }
        public SettingMultilingualDto AbnormalPartDetailSettingMultilingual { get; set; }
    }
}
