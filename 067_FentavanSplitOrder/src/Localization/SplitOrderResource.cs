/*
 * Empty marker type whose LocalizationResourceName attribute names the ABP localization resource
 * "SplitOrder".
 */
using Volo.Abp.Localization;

namespace Fentavan.SplitOrder.Localization
{
    [LocalizationResourceName("SplitOrder")]
    public class SplitOrderResource
    {
    }
}
