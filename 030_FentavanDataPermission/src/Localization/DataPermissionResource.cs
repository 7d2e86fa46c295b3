using Volo.Abp.Localization;

namespace Fentavan.DataPermission.Localization;

/// <summary>
/// Texts of the access-rule screens, looked up by this name ("DataPermission::...").
/// </summary>
[LocalizationResourceName("DataPermission")]
public class DataPermissionResource
{
}
