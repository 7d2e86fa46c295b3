/*
 * Holds the feature group name that WarehouseFeatureDefinitionProvider registers.
 */
namespace Fentavan.Warehouse.Features
{
    public class WarehouseFeature
    {
        /// <summary>
        /// 特性组名
        /// </summary>
        public const string GroupName = "WarehouseFeature";
    }
}
