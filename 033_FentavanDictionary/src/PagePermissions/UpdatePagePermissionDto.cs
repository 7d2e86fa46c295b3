/*
 * One page permission change as sent by a client; unlike the returned entry it carries no
 * ProviderKey.
 */
using System.Collections.Generic;

namespace Fentavan.Dictionary.PagePermissions
{
    public class UpdatePagePermissionDto
    {
        public string Name { get; set; }
        /// <summary>
        /// 唯一key
        /// </summary>
        public string SelectKey { get; set; }
        public string RouteKey { get; set; }

        public bool IsGranted { get; set; }

        public bool IsShow { get; set; }
    }
}
