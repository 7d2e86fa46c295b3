/*
 * Joins an abnormal part detail with its parent abnormal part and one SettingMultilingualDto; the
 * LanguageProperties variant carries separate entries for part and detail.
 */
using Fentavan.StandardOrder.SettingMultilinguals;
using Fentavan.StandardOrder.StandardOrderAbnormalParts;

namespace Fentavan.StandardOrder.StandardOrderAbnormalPartDetails
{
    public class StandardOrderAbnormalPartDetailWithNavigationPropertiesDto
    {
        public StandardOrderAbnormalPartDetailDto StandardOrderAbnormalPartDetail { get; set; }
        public StandardOrderAbnormalPartDto StandardOrderAbnormalPart { get; set; }
        public SettingMultilingualDto SettingMultilingual { get; set; }
    }
}
