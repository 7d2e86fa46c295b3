/*
 * Wraps the array of page permission changes sent in one update call.
 */
using System.Collections.Generic;

namespace Fentavan.Dictionary.PagePermissions
{
    public class UpdatePagePermissionsDto
    {
        public UpdatePagePermissionDto[] Permissions { get; set; }
    }
}
