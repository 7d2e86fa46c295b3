/*
 * Values start at 1, so ProductionOrder is 2 and 0 names no member.
 */
namespace Fentavan.EngineeringOrder.Orders
{
    public enum ProofingOrderProductionType
    {
        ProofingOrder = 1,
        ProductionOrder
    }
}
