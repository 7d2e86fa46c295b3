/*
 * Hooks into ABP permission definition for the TrackSource area, but Define adds nothing, so the
 * names in TrackSourcePermissions get no definition from this class. L and ML wrap a key as a
 * localizable string from the WorkFlowManagement or Intergration resource.
 */
using Fentavan.Intergration.Domain.Shared.Localization;
using Fentavan.WorkFlowManagement.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

namespace Fentavan.WorkFlowManagement.Permissions
{
    public class TrackSourcePermissionDefinitionProvider : PermissionDefinitionProvider
    {
        public override void Define(IPermissionDefinitionContext context)
        {
        }

        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<WorkFlowManagementResource>(name);
        }

        private static LocalizableString ML(string name)
        {
            return LocalizableString.Create<IntergrationResource>(name);
        }
    }
}
