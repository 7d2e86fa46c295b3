/*
 * Bundles an operation with its workshop and two SettingMultilingualDto values in a single result
 * object: one beside the operation and one named for the workshop.
 */
using Fentavan.StandardOrder.SettingMultilinguals;
using Fentavan.StandardOrder.StandardOrderOperations;
using Fentavan.StandardOrder.StandardOrderWorkShops;

namespace Fentavan.StandardOrder.StandardOrderOperations
{
    public class StandardOrderOperationWithNavigationPropertiesDto
    {
        public StandardOrderOperationDto StandardOrderOperation { get; set; }
        public StandardOrderWorkShopDto StandardOrderWorkShop { get; set; }
        public SettingMultilingualDto SettingMultilingual { get; set; }
        public SettingMultilingualDto WorkShopSettingMultilingual { get; set; }
    }
}
