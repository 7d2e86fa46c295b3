namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.AuditOrders
{
    /// <summary>
    /// An order item detail's DetailType: 0 a material line (the non-standard materials the audit adds and lists).
    /// </summary>
    public static class DetailType
    {
        public const int Material = 0;
    }
}
