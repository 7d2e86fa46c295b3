/*
 * Describes one property as two strings: its name and its type name.
 */
using JetBrains.Annotations;

namespace Fentavan.DataPermission.DataPermissions;

public class DataPermissionModalItemDto
{
    public string PropertyName { get; set; }

    public string PropertyType { get; set; }
}
