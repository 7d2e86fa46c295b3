/*
 * Numbered 1 to 3; an unset field defaults to 0, which is unnamed.
 */
namespace Fentavan.Warehouse.InBoundOrders
{
    public enum InBoundStatus
    {
        UnInbound = 1,
        PartInbound = 2,
        AllInbound = 3
    }
}
