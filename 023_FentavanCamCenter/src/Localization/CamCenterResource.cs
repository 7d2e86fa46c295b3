/*
 * Empty marker type that identifies the CamCenter localization resource by name.
 */
using Volo.Abp.Localization;

namespace Fentavan.CamCenter.Localization;

[LocalizationResourceName("CamCenter")]
public class CamCenterResource
{

}
