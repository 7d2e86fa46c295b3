/*
 * Combines an abnormal part with a StandardOrderOperationDto and two independent
 * SettingMultilingualDto slots in one result.
 */
using Fentavan.StandardOrder.SettingMultilinguals;
using Fentavan.StandardOrder.StandardOrderOperations;

namespace Fentavan.StandardOrder.StandardOrderAbnormalParts
{
    public class StandardOrderAbnormalPartWithNavigationPropertiesDto
    {
        public StandardOrderAbnormalPartDto StandardOrderAbnormalPart { get; set; }
        public StandardOrderOperationDto StandardOrderOperation { get; set; }
        public SettingMultilingualDto SettingMultilingual { get; set; }
        /// <summary>
        /// A second slot distinct from SettingMultilingual, so both can be set at once.
        /// </summary>
        public SettingMultilingualDto OpterationSettingMultilingual { get; set; }
    }
}
