/*
 * Carries a list of user Ids; the list is null when omitted.
 */
using System.Collections.Generic;

namespace Fentavan.SalesOrder.Dealers
{
    public class DealerUserInput
    {
        public List<System.Guid> UserIds { get; set; }
    }
}
