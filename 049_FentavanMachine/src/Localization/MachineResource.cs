/*
 * Empty marker class that names the "Machine" localization resource.
 */
using Volo.Abp.Localization;

namespace Fentavan.Machine.Localization
{
    [LocalizationResourceName("Machine")]
    public class MachineResource
    {
    }
}
