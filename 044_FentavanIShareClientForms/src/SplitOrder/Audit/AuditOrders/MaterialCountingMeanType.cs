namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.AuditOrders
{
    /// <summary>
    /// How the warehouse settings count the material an order takes (their MaterialCountingMode): 0 as the order
    /// lists it, 1 by the cutting optimisation of the order.
    /// </summary>
    public enum MaterialCountingMeanType
    {
        Normal = 0,
        CutOrder = 1
    }
}
