/*
 * Empty marker class whose attribute names the WorkFlowManagement localization resource.
 */
using Volo.Abp.Localization;

namespace Fentavan.WorkFlowManagement.Localization
{
    [LocalizationResourceName("WorkFlowManagement")]
    public class WorkFlowManagementResource
    {

    }
}
