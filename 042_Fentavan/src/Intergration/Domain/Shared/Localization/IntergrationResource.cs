/*
 * Marker type that ABP binds to the "Intergration" localization resource name.
 */
using Volo.Abp.Localization;

namespace Fentavan.Intergration.Domain.Shared.Localization;

[LocalizationResourceName("Intergration")]
public class IntergrationResource
{
    
}
