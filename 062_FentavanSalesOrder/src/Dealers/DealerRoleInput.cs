/*
 * Carries a list of role Ids; the list is null when omitted.
 */
using System.Collections.Generic;

namespace Fentavan.SalesOrder.Dealers
{
    public class DealerRoleInput
    {
        public List<System.Guid> RoleIds { get; set; }
    }
}
