namespace Fentavan.SplitOrder.Orders
{
    /// <summary>
    /// A backup of an order to restore.
    /// </summary>
    public class OrderBackupCreateDto
    {
    }
}
