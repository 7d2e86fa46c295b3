namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.AuditOrders
{
    /// <summary>
    /// How the audit dialog opens an order: read only, or with its parts open to change; the
    /// grid lets an order being imported be changed before it is stored.
    /// </summary>
    public enum OperMode
    {
        ReadOnlyMode,
        Look,
        View,
        Lookandcheck,
        Audit,
        Edit,
        DataImport
    }
}
