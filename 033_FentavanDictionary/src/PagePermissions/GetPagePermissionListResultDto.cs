/*
 * The result of a page permission query: a route key and its list of permission entries.
 */
using System.Collections.Generic;

namespace Fentavan.Dictionary.PagePermissions
{
    public class GetPagePermissionListResultDto
    {
        public string RouteKey { get; }

        public List<PagePermissionDto> Result { get; set; }
    }
}
