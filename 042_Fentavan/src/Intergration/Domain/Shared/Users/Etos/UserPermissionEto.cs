/*
 * Names one permission and lists its users as Volo.Abp NameValue pairs typed by T; the list starts
 * empty rather than null.
 */
using System.Collections.Generic;
using Volo.Abp;

namespace Fentavan.Intergration.Domain.Shared.Users.Etos
{
    public class UserPermissionEto<T>
    {
        /// <summary>
        /// 权限名称
        /// </summary>
        public string PermissionName { get; set; }
        /// <summary>
        /// 权限用户名和id
        /// </summary>
        public List<NameValue<T>> UserPermissions { get; set; } = new List<NameValue<T>>();
    }
}
