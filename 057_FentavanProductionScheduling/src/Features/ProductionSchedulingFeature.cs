/*
 * Holds the name of the feature group as a compile-time constant.
 */
namespace Fentavan.ProductionScheduling.Features
{
    public class ProductionSchedulingFeature
    {
        public const string GroupName = "ProductionSchedulingFeature";
    }
}
