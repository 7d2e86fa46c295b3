/*
 * Empty marker type whose attribute names the CustomizeProject localization resource.
 */
using Volo.Abp.Localization;

namespace Fentavan.CustomizeProject.Localization;

[LocalizationResourceName("CustomizeProject")]
public class CustomizeProjectResource
{

}
