/*
 * An empty marker class; the ABP attribute registers it under the resource name
 * "ProductionScheduling".
 */
using Volo.Abp.Localization;

namespace Fentavan.ProductionScheduling.Localization
{
    [LocalizationResourceName("ProductionScheduling")]
    public class ProductionSchedulingResource
    {

    }
}
