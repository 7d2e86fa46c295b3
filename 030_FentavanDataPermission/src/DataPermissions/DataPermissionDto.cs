/*
 * Carries one named entry together with its list of property items.
 */
using System.Collections.Generic;

namespace Fentavan.DataPermission.DataPermissions;

public class DataPermissionDto
{
    public string Name { get; set; }

    /// <summary>
    /// The property name is spelled Itmes, so any serializer or client must use that exact
    /// spelling.
    /// </summary>
    public List<DataPermissionModalItemDto> Itmes { get; set; }
}
