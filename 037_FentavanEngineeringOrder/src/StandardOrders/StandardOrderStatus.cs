/*
 * Order states fixed at 1 to 9, matching ProofingOrderStatus up to Packaged; 0 names no member.
 */
namespace Fentavan.EngineeringOrder.StandardOrders
{
    public enum StandardOrderStatus
    {
        Imported = 1,
        SalesOrderSynced = 2,
        Audited = 3,
        Planing = 4,
        Planned = 5,
        Production = 6,
        Produced = 7,
        Packaging = 8,
        Packaged = 9,
    }
}
