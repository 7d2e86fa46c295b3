/*
 * Empty marker class whose attribute gives it the ABP localization resource name
 * "EngineeringOrder".
 */
using Volo.Abp.Localization;

namespace Fentavan.EngineeringOrder.Localization;

[LocalizationResourceName("EngineeringOrder")]
public class EngineeringOrderResource
{
}
