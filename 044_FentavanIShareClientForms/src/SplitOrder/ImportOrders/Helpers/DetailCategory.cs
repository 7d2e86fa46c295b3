namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Helpers
{
    /// <summary>
    /// An order item detail's system type (SysType) as the import sets it: 3 a board part, 8 hardware (fittings
    /// such as hinges).
    /// </summary>
    public enum DetailCategory
    {
        Part = 3,
        Jig = 8
    }
}
