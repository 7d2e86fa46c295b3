/*
 * Uses the same 1 to 3 numbering as InBoundStatus; 0 is unnamed.
 */
namespace Fentavan.Warehouse.OutboundOrder
{
   public enum OutBoundStatus
    {
        UnOutbound = 1,
        PartOutbound = 2,
        AllOutbound = 3
    }
}
