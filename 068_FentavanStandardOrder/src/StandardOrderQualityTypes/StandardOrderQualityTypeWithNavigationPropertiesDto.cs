/*
 * Pairs a quality type with a SettingMultilingualDto so both travel in one result object.
 */
using Fentavan.StandardOrder.SettingMultilinguals;
using Fentavan.StandardOrder.StandardOrderQualityTypes;

namespace Fentavan.StandardOrder.StandardOrderQualityTypes
{
    public class StandardOrderQualityTypeWithNavigationPropertiesDto
    {
        public StandardOrderQualityTypeDto StandardOrderQualityType { get; set; }
        public SettingMultilingualDto SettingMultilingual { get; set; }

    }
}
