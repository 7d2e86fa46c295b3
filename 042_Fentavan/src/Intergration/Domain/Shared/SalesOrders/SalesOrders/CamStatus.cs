namespace Fentavan.Intergration.Domain.Shared.SalesOrders.SalesOrders
{
    /// <summary>
    /// Cam修改状态
    /// </summary>
    public enum CamStatus
    {
    }
}
