/*
 * Marker type that names the Optimization localization resource and carries no members.
 */
using Volo.Abp.Localization;

namespace Fentavan.Optimization.Localization;

[LocalizationResourceName("Optimization")]
public class OptimizationResource
{
}
