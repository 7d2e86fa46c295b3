/*
 * One page permission entry as returned, with a unique SelectKey, its route and the provider key
 * it belongs to.
 */
using System.Collections.Generic;

namespace Fentavan.Dictionary.PagePermissions
{
    public class PagePermissionDto
    {
        public string Name { get; set; }

        /// <summary>
        /// 唯一key
        /// </summary>
        public string SelectKey { get; set; }

        /// <summary>
        /// IsShow and IsGranted are independent flags, so all four combinations can be represented.
        /// </summary>
        public virtual bool IsShow { get; set; }
        public virtual bool IsGranted { get; set; }

        public string RouteKey { get; set; }

        public string ProviderKey { get; set; }
    }
}
