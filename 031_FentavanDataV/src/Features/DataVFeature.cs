/*
 * Holds the feature group name that DataVFeatureDefinitionProvider passes to AddGroup.
 */
namespace Fentavan.DataV.Features
{
    public class DataVFeature
    {
        public const string GroupName = "DataVFeature";
    }
}
