/*
 * Provides the permission definitions and a helper that builds localized display names.
 */
using Fentavan.DataPermission.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

namespace Fentavan.DataPermission.Permissions;

public class DataPermissionPermissionDefinitionProvider : PermissionDefinitionProvider
{
    /// <summary>
    /// Adds no groups or permissions to the context, so the names in DataPermissionPermissions are
    /// not registered here.
    /// </summary>
    public override void Define(IPermissionDefinitionContext context)
    {
    }

    /// <summary>
    /// Wraps a key as a LocalizableString that is looked up in DataPermissionResource.
    /// </summary>
    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<DataPermissionResource>(name);
    }
}
