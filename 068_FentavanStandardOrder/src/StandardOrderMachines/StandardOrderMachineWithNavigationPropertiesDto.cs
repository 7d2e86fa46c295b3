/*
 * Bundles a machine with a workshop, an operation and two SettingMultilingualDto values in one
 * result object.
 */
using Fentavan.StandardOrder.SettingMultilinguals;
using Fentavan.StandardOrder.StandardOrderMachines;
using Fentavan.StandardOrder.StandardOrderOperations;
using Fentavan.StandardOrder.StandardOrderWorkShops;

namespace Fentavan.StandardOrder.StandardOrderMachines
{
    public class StandardOrderMachineWithNavigationPropertiesDto
    {
        public StandardOrderMachineDto StandardOrderMachine { get; set; }
        public StandardOrderWorkShopDto StandardOrderWorkShop { get; set; }
        public StandardOrderOperationDto StandardOrderOperation { get; set; }
        public SettingMultilingualDto SettingMultilingual { get; set; }
        /// <summary>
        /// A second multilingual slot, kept apart from SettingMultilingual so the two can hold
        /// different text.
        /// </summary>
        public SettingMultilingualDto OpterationSettingMultilingual { get; set; }
    }
}
