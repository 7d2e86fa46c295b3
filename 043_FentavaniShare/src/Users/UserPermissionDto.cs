/*
 * Pairs a permission name with NameValue<T> entries; the list starts empty, so it is never null
 * unless null is assigned.
 */
using System.Collections.Generic;
using Volo.Abp;

namespace Fentavan.iShare.Users
{
    public class UserPermissionDto<T>
    {
        public string PermissionName { get; set; }
        public List<NameValue<T>> UserPermissions { get; set; } = new List<NameValue<T>>();
    }
}
