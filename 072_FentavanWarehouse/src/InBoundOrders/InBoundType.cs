/*
 * Values run 1 to 4; an unset field's 0 names no member.
 */
namespace Fentavan.Warehouse.InBoundOrders
{
    public enum InBoundType
    {
        Purchase = 1,
        Return = 2,
        Transfer = 3,
        Other = 4,
    }
}
