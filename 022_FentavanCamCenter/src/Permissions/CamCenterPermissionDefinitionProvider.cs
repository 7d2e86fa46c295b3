/*
 * Feeds ABP's permission system at startup.
 */
using Fentavan.CamCenter.Localization;
using Fentavan.Intergration.Domain.Shared.Extensions;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

namespace Fentavan.CamCenter.Permissions
{
    public class CamCenterPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        /// <summary>
        /// Finds or creates the "WorkShopManage" group with a localized display name. It adds no
        /// permissions to the group, so the names in CamCenterPermissions are not registered here.
        /// </summary>
        public override void Define(IPermissionDefinitionContext context)
        {
            context.GetGroupOrAdd("WorkShopManage", L("Permission:WorkShopManage"));
        }

        /// <summary>
        /// Resolves display names against the CamCenterResource localization resource.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<CamCenterResource>(name);
        }
    }
}
