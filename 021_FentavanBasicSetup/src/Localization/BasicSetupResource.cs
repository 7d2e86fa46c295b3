/*
 * An empty type that the module registers localized texts against under the name "BasicSetup".
 */
using Volo.Abp.Localization;

namespace Fentavan.BasicSetup.Localization
{
    [LocalizationResourceName("BasicSetup")]
    public class BasicSetupResource
    {

    }
}
