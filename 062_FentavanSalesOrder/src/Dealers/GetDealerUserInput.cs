/*
 * Holds an optional dealer Id, which is null when omitted.
 */
using System;

namespace Fentavan.SalesOrder.Dealers
{
    public class GetDealerUserInput
    {
        public Guid? DealerId { get; set; }
    }
}
